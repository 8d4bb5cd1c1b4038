/*
 * Gives equality, hashing and ordering to result and stop-reason values, and a JSON string form
 * for stop reasons. StopReason keeps an int tag: four cases with no data are shared static
 * instances with tags 0 to 3, and WorkloadFailed is a subclass with tag 4 that carries a reason
 * string. Every equality, hash and comparison member of StopReason checks the tag first and reads
 * the reason only when both sides have tag 4. StopReasonModule maps each tag to a wire string and
 * back, and StopReasonConverter hands that mapping to Newtonsoft.Json so that a StopReason is read
 * and written as one JSON string. A WorkloadFailed read back from JSON has an empty reason,
 * because toWire writes no reason text.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato
{
    public static partial class TestTypes
    {
        public sealed partial class SimpleSubResult : IEquatable<TestTypes.SimpleSubResult>, IStructuralEquatable, IComparable<TestTypes.SimpleSubResult>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Folds resultValue, then name, then group into one hash. Each step computes a fixed
            /// constant + fieldHash + ((obj &lt;&lt; 6) + (obj &gt;&gt; 2)), so every field's
            /// effect depends on the fields folded before it. Objects that Equals calls equal give
            /// the same hash as long as group's hash agrees with its own equality.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int obj = 0;
                    // obj is still 0 here, so the shift terms add nothing and the result is just
                    // the constant plus the comparer's hash of resultValue.
                    obj = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, resultValue) + ((obj << 6) + (obj >> 2)));
                    int obj1 = -1640531527;
                    string str = name;
                    int hashCode;
                    // A null name adds 0 instead of throwing. This matches Equals, where two null
                    // names count as equal.
                    if (str == null)
                    {
                        hashCode = 0;
                    }
                    else
                    {
                        // The name hash comes from string.GetHashCode and ignores comp, in the
                        // same way that Equals compares name with string.Equals and ignores comp.
                        hashCode = str.GetHashCode();
                    }
                    obj = obj1 + (hashCode + ((obj << 6) + (obj >> 2)));
                    // group is dereferenced without a null check, so a null group throws here.
                    obj = -1640531527 + (group.GetHashCode(comp) + ((obj << 6) + (obj >> 2)));
                    return obj;
                }
                // The null branch can only be reached through a direct call on a null reference,
                // for example from a static helper. It gives 0.
                return 0;
            }
            /// <summary>
            /// Delegates to the comparer overload with the generic equality comparer, so both hash
            /// paths give one result.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }
            /// <summary>
            /// Compares group through the supplied comparer, then name ordinally, then resultValue.
            /// It stops at the first field that differs.
            /// </summary>
            public bool Equals(TestTypes.SimpleSubResult obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        TestTypes.Group ownGroup = group;
                        TestTypes.Group otherGroup = obj.group;
                        if (ownGroup.Equals(otherGroup, comp))
                        {
                            if (string.Equals(name, obj.name))
                            {
                                // This uses plain ==, so a NaN resultValue is never equal here,
                                // not even to itself. The IEquatable Equals below treats two NaNs
                                // as equal instead.
                                return resultValue == obj.resultValue;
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
                    // Reached only when this is null. Two nulls are equal, and a null and a
                    // non-null value are not.
                    return (object)obj is null;
                }
            }
            /// <summary>
            /// Returns false for null or for any object that is not a SimpleSubResult. Otherwise it
            /// uses the typed comparer overload.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                TestTypes.SimpleSubResult simpleSubResult = this;
                TestTypes.SimpleSubResult simpleSubResult1 = obj as TestTypes.SimpleSubResult;
                if (simpleSubResult1 is not null)
                {
                    return simpleSubResult.Equals(simpleSubResult1, comp);
                }
                else
                {
                    return false;
                }
            }
            /// <summary>
            /// Checks the same fields in the same order as the comparer overload, except for the
            /// NaN handling on resultValue.
            /// </summary>
            public bool Equals(TestTypes.SimpleSubResult obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (group.Equals(obj.group))
                        {
                            if (string.Equals(name, obj.name))
                            {
                                if (resultValue == obj.resultValue)
                                {
                                    return true;
                                }
                                else if (double.IsNaN(resultValue))
                                {
                                    return double.IsNaN(obj.resultValue);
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
                    return (object)obj is null;
                }
            }
            /// <summary>
            /// Returns false for null or a foreign type. Otherwise it uses the typed Equals, so NaN
            /// results compare equal here as well.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                TestTypes.SimpleSubResult simpleSubResult = obj as TestTypes.SimpleSubResult;
                if (simpleSubResult is not null)
                {
                    return Equals(simpleSubResult);
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// StopReason is not sealed because WorkloadFailed derives from it. The tag, not the
        /// runtime type, is what every member checks.
        /// </summary>
        [Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public class StopReason : IEquatable<TestTypes.StopReason>, IStructuralEquatable, IComparable<TestTypes.StopReason>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Holds the case number: 0 Threshold, 1 MaxDuration, 2 AcReconnected, 3 Cancelled, 4
            /// WorkloadFailed. It is set once in the constructor.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;
            /// <summary>
            /// The four cases without data are each created once here. The static properties below
            /// always return these same instances.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly TestTypes.StopReason _unique_Threshold = new TestTypes.StopReason(0);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly TestTypes.StopReason _unique_MaxDuration = new TestTypes.StopReason(1);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly TestTypes.StopReason _unique_AcReconnected = new TestTypes.StopReason(2);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly TestTypes.StopReason _unique_Cancelled = new TestTypes.StopReason(3);
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestTypes.StopReason))]
            [DebuggerNonUserCode]
            internal StopReason(int _tag)
            {
                this._tag = _tag;
            }
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static TestTypes.StopReason Threshold
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_Threshold;
                }
            }
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsThreshold
            {
                [DebuggerNonUserCode]
                get
                {
                    // Each IsX property compares Tag with a fixed number. For example, MaxDuration
                    // has tag 1, so only IsMaxDuration is true for it.
                    return Tag == 0;
                }
            }
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static TestTypes.StopReason MaxDuration
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_MaxDuration;
                }
            }
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsMaxDuration
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 1;
                }
            }
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static TestTypes.StopReason AcReconnected
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_AcReconnected;
                }
            }
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsAcReconnected
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 2;
                }
            }
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static TestTypes.StopReason Cancelled
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_Cancelled;
                }
            }
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsCancelled
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 3;
                }
            }
            /// <summary>
            /// This is the only case that carries data. The base constructor stores tag 4, and the
            /// debugger shows the reason through WorkloadFailedProxy.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(TestTypes.StopReason.WorkloadFailedProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class WorkloadFailed : TestTypes.StopReason
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string _reason;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestTypes.StopReason))]
                [DebuggerNonUserCode]
                internal WorkloadFailed(string _reason) : base(4)
                {
                    // The reason is stored as given, and null is accepted. The equality, hash and
                    // comparison members below all handle a null reason.
                    this._reason = _reason;
                }
                [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
                [DebuggerNonUserCode]
                public string reason
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _reason;
                    }
                }
            }
            [SpecialName]
            internal class WorkloadFailedProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal TestTypes.StopReason.WorkloadFailed _obj;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestTypes.StopReason))]
                [DebuggerNonUserCode]
                public WorkloadFailedProxy(TestTypes.StopReason.WorkloadFailed obj)
                {
                    _obj = obj;
                }
                [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
                [DebuggerNonUserCode]
                public string reason
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj._reason;
                    }
                }
            }
            [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
            [DebuggerNonUserCode]
            public static TestTypes.StopReason NewWorkloadFailed(string _reason)
            {
                return new StopReason.WorkloadFailed(_reason);
            }
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsWorkloadFailed
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 4;
                }
            }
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
            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TestTypes.StopReason, string>>(new PrintfFormat<FSharpFunc<TestTypes.StopReason, string>, Microsoft.FSharp.Core.Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
            }
            /// <summary>
            /// Formats this value with an F# printf format looked up by id. StressGroup.ToString
            /// uses the same id.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TestTypes.StopReason, string>>(new PrintfFormat<FSharpFunc<TestTypes.StopReason, string>, Microsoft.FSharp.Core.Unit, string, string, TestTypes.StopReason>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
            /// <summary>
            /// Orders first by tag, then by ordinal reason order within WorkloadFailed. A null
            /// value sorts before any non-null value.
            /// </summary>
            public int CompareTo(TestTypes.StopReason obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num = _tag;
                        int num1 = obj._tag;
                        if (num == num1)
                        {
                            // Both sides share the tag here, so checking this side's Tag alone is
                            // enough to cast both objects to WorkloadFailed.
                            if (Tag == 4)
                            {
                                TestTypes.StopReason.WorkloadFailed workloadFailed = (TestTypes.StopReason.WorkloadFailed)this;
                                TestTypes.StopReason.WorkloadFailed workloadFailed1 = (TestTypes.StopReason.WorkloadFailed)obj;
                                // Ordinal comparison, not culture-aware. A null reason sorts
                                // before any non-null reason.
                                return string.CompareOrdinal(workloadFailed._reason, workloadFailed1._reason);
                            }
                            else
                            {
                                return 0;
                            }
                        }
                        else
                        {
                            // The tags are small, so subtracting them cannot overflow. For
                            // example, Threshold (0) against Cancelled (3) gives -3, so Threshold
                            // sorts first.
                            return num - num1;
                        }
                    }
                    else
                    {
                        // A non-null value sorts after null.
                        return 1;
                    }
                }
                else if (obj is not null)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
            /// <summary>
            /// The cast throws InvalidCastException when obj is not a StopReason. A null obj passes
            /// the cast and is handled as null in the typed overload.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((TestTypes.StopReason)obj);
            }
            /// <summary>
            /// Uses the same ordering as the typed CompareTo and never calls comp.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // The cast happens before the null check. A foreign type throws, while null is
                // cast to null and then gets 1 below.
                TestTypes.StopReason stopReason = (TestTypes.StopReason)obj;
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num = _tag;
                        int num1 = stopReason._tag;
                        if (num == num1)
                        {
                            if (Tag == 4)
                            {
                                TestTypes.StopReason.WorkloadFailed workloadFailed = (TestTypes.StopReason.WorkloadFailed)this;
                                TestTypes.StopReason.WorkloadFailed workloadFailed1 = (TestTypes.StopReason.WorkloadFailed)stopReason;
                                return string.CompareOrdinal(workloadFailed._reason, workloadFailed1._reason);
                            }
                            else
                            {
                                return 0;
                            }
                        }
                        else
                        {
                            return num - num1;
                        }
                    }
                    else
                    {
                        return 1;
                    }
                }
                else if (obj is not null)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
            /// <summary>
            /// Each case without data hashes to its tag, for example Cancelled gives 3.
            /// WorkloadFailed mixes a seed of 4 with the reason's hash, so failures with equal
            /// reasons share a hash, in line with Equals.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    if (Tag == 4)
                    {
                        TestTypes.StopReason.WorkloadFailed workloadFailed = (TestTypes.StopReason.WorkloadFailed)this;
                        num = 4;
                        int num1 = -1640531527;
                        string str = workloadFailed._reason;
                        int hashCode;
                        if (str == null)
                        {
                            hashCode = 0;
                        }
                        else
                        {
                            hashCode = str.GetHashCode();
                        }
                        // Worked value: with num = 4, the shift terms are (4 << 6) + (4 >> 2) =
                        // 256 + 1 = 257, so the hash is the constant + reasonHash + 257. A null
                        // reason contributes 0.
                        num = num1 + (hashCode + ((num << 6) + (num >> 2)));
                        return num;
                    }
                    else
                    {
                        return _tag;
                    }
                }
                else
                {
                    return 0;
                }
            }
            /// <summary>
            /// Delegates to the comparer overload. The comparer is not used there, because only the
            /// tag and the reason string's own hash are involved.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }
            /// <summary>
            /// Values are equal when their tags match and, for WorkloadFailed only, their reasons
            /// are ordinally equal. comp plays no part in the result.
            /// </summary>
            public bool Equals(TestTypes.StopReason obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num = _tag;
                        int num1 = obj._tag;
                        if (num == num1)
                        {
                            if (Tag == 4)
                            {
                                TestTypes.StopReason.WorkloadFailed workloadFailed = (TestTypes.StopReason.WorkloadFailed)this;
                                TestTypes.StopReason.WorkloadFailed workloadFailed1 = (TestTypes.StopReason.WorkloadFailed)obj;
                                // string.Equals is ordinal, and it treats two null reasons as
                                // equal.
                                return string.Equals(workloadFailed._reason, workloadFailed1._reason);
                            }
                            else
                            {
                                // Equal tags without data mean the same case, so the answer is
                                // true without comparing references.
                                return true;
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
                    return (object)obj is null;
                }
            }
            /// <summary>
            /// Returns false for null or any non-StopReason object. Otherwise it uses the typed
            /// comparer overload.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                TestTypes.StopReason stopReason = this;
                TestTypes.StopReason stopReason1 = obj as TestTypes.StopReason;
                if (stopReason1 is not null)
                {
                    return stopReason.Equals(stopReason1, comp);
                }
                else
                {
                    return false;
                }
            }
            /// <summary>
            /// Uses the same rules as the comparer overload: the tag must match, and the reason is
            /// compared only for tag 4.
            /// </summary>
            public bool Equals(TestTypes.StopReason obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num = _tag;
                        int num1 = obj._tag;
                        if (num == num1)
                        {
                            if (Tag == 4)
                            {
                                TestTypes.StopReason.WorkloadFailed workloadFailed = (TestTypes.StopReason.WorkloadFailed)this;
                                TestTypes.StopReason.WorkloadFailed workloadFailed1 = (TestTypes.StopReason.WorkloadFailed)obj;
                                return string.Equals(workloadFailed._reason, workloadFailed1._reason);
                            }
                            else
                            {
                                return true;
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
                    return (object)obj is null;
                }
            }
            /// <summary>
            /// Returns false for null or a foreign type. Otherwise it uses the typed Equals.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                TestTypes.StopReason stopReason = obj as TestTypes.StopReason;
                if (stopReason is not null)
                {
                    return Equals(stopReason);
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Maps each StopReason case to one wire string and back, and is used by
        /// StopReasonConverter.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Module)]
        public static class StopReasonModule
        {
            /// <summary>
            /// Each of tags 1 to 4 has its own string. The default branch covers Threshold (tag 0),
            /// so any value has a wire string. The reason of a WorkloadFailed is not written. r
            /// must not be null, since Tag is read directly.
            /// </summary>
            public static string toWire(TestTypes.StopReason r)
            {
                switch (r.Tag)
                {
                    case 1:
                        return ResourceDecoder.LookupString(-1293314193);
                    case 2:
                        return ResourceDecoder.LookupString(-1293314238);
                    case 3:
                        return ResourceDecoder.LookupString(-1293242651);
                    case 4:
                        return ResourceDecoder.LookupString(-1293314377);
                    default:
                        // Threshold's string is the default result. fromWire checks this same
                        // string first to recognise Threshold.
                        return ResourceDecoder.LookupString(-1293192635);
                }
            }
            /// <summary>
            /// Inverse of toWire, matched ordinally and case-sensitively. Matching returns the case
            /// in Some, and any other input, including null, returns null, which is F#'s None.
            /// </summary>
            public static FSharpOption<TestTypes.StopReason> fromWire(string s)
            {
                if (string.Equals(s, ResourceDecoder.LookupString(-1293192635)))
                {
                    return FSharpOption<TestTypes.StopReason>.Some(TestTypes.StopReason.Threshold);
                }
                else if (string.Equals(s, ResourceDecoder.LookupString(-1293314193)))
                {
                    return FSharpOption<TestTypes.StopReason>.Some(TestTypes.StopReason.MaxDuration);
                }
                else if (string.Equals(s, ResourceDecoder.LookupString(-1293314238)))
                {
                    return FSharpOption<TestTypes.StopReason>.Some(TestTypes.StopReason.AcReconnected);
                }
                else if (string.Equals(s, ResourceDecoder.LookupString(-1293242651)))
                {
                    return FSharpOption<TestTypes.StopReason>.Some(TestTypes.StopReason.Cancelled);
                }
                else if (string.Equals(s, ResourceDecoder.LookupString(-1293314377)))
                {
                    // A recognised failure string becomes WorkloadFailed with an empty reason, so
                    // writing and then reading a failure keeps the case but loses its reason text.
                    return FSharpOption<TestTypes.StopReason>.Some(TestTypes.StopReason.NewWorkloadFailed(string.Empty));
                }
                else
                {
                    // A null FSharpOption is how None appears here, and callers must check for
                    // null before they read Value.
                    return null;
                }
            }
        }

        /// <summary>
        /// Newtonsoft.Json converter that stores a StopReason as one JSON string, using
        /// StopReasonModule for both directions.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.ObjectType)]
        public class StopReasonConverter : JsonConverter<TestTypes.StopReason>
        {
            public override void WriteJson(JsonWriter writer, TestTypes.StopReason value, JsonSerializer _serializer)
            {
                // Writes only the wire string from toWire. For WorkloadFailed, the reason is not
                // saved.
                writer.WriteValue(TestTypes.StopReasonModule.toWire(value));
            }

            /// <summary>
            /// Reads the current token's value as a string and ignores existingValue. A token that
            /// is not a string gives null, which then fails to match.
            /// </summary>
            public override TestTypes.StopReason ReadJson(JsonReader reader, Type objectType, TestTypes.StopReason existingValue, bool hasExistingValue, JsonSerializer serializer)
            {
                string s = reader.Value as string;
                FSharpOption<TestTypes.StopReason> reason = TestTypes.StopReasonModule.fromWire(s);
                // An unknown or missing string throws JsonSerializationException that names the
                // rejected value, instead of returning null.
                if (reason == null)
                    throw new JsonSerializationException("unknown stop reason: " + s);
                return reason.Value;
            }
        }

        [Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public sealed partial class StressGroup : IEquatable<TestTypes.StressGroup>, IStructuralEquatable, IComparable<TestTypes.StressGroup>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// StressGroup has three cases without data, tags 0 CpuStress, 1 GpuStress and 2
            /// VramStress. Each is one shared static instance, and the Is properties compare Tag
            /// with those numbers.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;
            /// <summary>
            /// Created once when the type initialises, so the static properties always return these
            /// same objects.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly TestTypes.StressGroup _unique_CpuStress = new TestTypes.StressGroup(0);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly TestTypes.StressGroup _unique_GpuStress = new TestTypes.StressGroup(1);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly TestTypes.StressGroup _unique_VramStress = new TestTypes.StressGroup(2);
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestTypes.StressGroup))]
            [DebuggerNonUserCode]
            internal StressGroup(int _tag)
            {
                this._tag = _tag;
            }
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static TestTypes.StressGroup CpuStress
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_CpuStress;
                }
            }
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsCpuStress
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 0;
                }
            }
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static TestTypes.StressGroup GpuStress
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_GpuStress;
                }
            }
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsGpuStress
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 1;
                }
            }
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static TestTypes.StressGroup VramStress
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_VramStress;
                }
            }
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsVramStress
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 2;
                }
            }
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
            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TestTypes.StressGroup, string>>(new PrintfFormat<FSharpFunc<TestTypes.StressGroup, string>, Microsoft.FSharp.Core.Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
            }
            /// <summary>
            /// Formats with the same lookup id as StopReason.ToString, applied to a StressGroup.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TestTypes.StressGroup, string>>(new PrintfFormat<FSharpFunc<TestTypes.StressGroup, string>, Microsoft.FSharp.Core.Unit, string, string, TestTypes.StressGroup>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
        }
    }
}
