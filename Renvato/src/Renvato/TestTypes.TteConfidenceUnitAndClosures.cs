/*
 * Supplies equality, ordering and hashing for two record types and a three-case union, a JSON
 * converter and text mapping for that union, and a set of small function objects. TteConfidence
 * values carry only a tag (0, 1 or 2), so their equality, ordering and hash all follow the tag.
 * TteConfidenceConverter writes with the same lookup keys as TteConfidenceModule.toWire and reads
 * through fromWire, so each case survives a round trip. The function objects subclass FSharpFunc:
 * the ones that capture nothing share a static Instance, while the others hold a list index, a set
 * or fold state.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Newtonsoft.Json;

namespace Renvato {
  public static partial class TestTypes {
    public sealed partial class SubResult : IEquatable<SubResult>, IStructuralEquatable, IComparable<SubResult>, IComparable, IStructuralComparable {
      /// <summary>
      /// Fields are checked in the order group, key, weight, sensorData, extra, count, and the
      /// first mismatch returns false.
      /// </summary>
      public bool Equals(SubResult obj) {
        if (this != null) {
          if (obj != null) {
            if (this.group.Equals(obj.group)) {
              if (string.Equals(this.key, obj.key)) {
                double num = this.weight;
                double num2 = obj.weight;
                bool sameWeight;
                // Weights match when both are NaN, so a SubResult with a NaN weight still equals
                // itself. For example, NaN vs NaN fails the first test, but num != num and num2 !=
                // num2 are both true, so sameWeight is true. For 1.5 vs NaN, num != num is false,
                // so the result is false.
                if (num == num2) {
                  sameWeight = true;
                } else if (num != num) {
                  sameWeight = num2 != num2;
                } else {
                  sameWeight = false;
                }
                // The ER generic equality used for the list and the options also treats nested NaN
                // floats as equal, which keeps it consistent with the weight rule above.
                if (sameWeight && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<SensorData>>(this.sensorData, obj.sensorData) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.extra, obj.extra))
                {
                  return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(this.count, obj.count);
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
      /// A null argument or one of another type gives false before any field is read.
      /// </summary>
      public sealed override bool Equals(object obj) {
        SubResult subResult = obj as SubResult;
        if (subResult != null) {
          return Equals(subResult);
        }
        return false;
      }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class TteConfidence : IEquatable<TteConfidence>, IStructuralEquatable, IComparable<TteConfidence>, IComparable, IStructuralComparable {
      /// <summary>
      /// The tag is the only state of a case: 0 for Low, 1 for Medium and 2 for High. All equality,
      /// hashing and ordering below read only this field.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal readonly int _tag;

      /// <summary>
      /// There is one shared instance per case, and the static case properties return these.
      /// Equality still compares tags, so it does not rely on these being the only instances.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly TteConfidence _unique_Low = new TteConfidence(0);

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly TteConfidence _unique_Medium = new TteConfidence(1);

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly TteConfidence _unique_High = new TteConfidence(2);

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TteConfidence))]
      [DebuggerNonUserCode]
      internal TteConfidence(int _tag) {
        this._tag = _tag;
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public static TteConfidence Low {
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        [DebuggerNonUserCode]
        get { return _unique_Low; }
      }

      /// <summary>
      /// This tests the tag rather than the reference, so it is true for any instance built with
      /// tag 0.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsLow {
        [DebuggerNonUserCode]
        get { return _tag == 0; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public static TteConfidence Medium {
        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        [DebuggerNonUserCode]
        get { return _unique_Medium; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsMedium {
        [DebuggerNonUserCode]
        get { return _tag == 1; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public static TteConfidence High {
        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        [DebuggerNonUserCode]
        get { return _unique_High; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsHigh {
        [DebuggerNonUserCode]
        get { return _tag == 2; }
      }

      /// <summary>
      /// Tag exposes the raw case number that WriteJson and toWire switch on.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public int Tag {
        [DebuggerNonUserCode]
        get { return _tag; }
      }

      [SpecialName]
      [DebuggerNonUserCode]
      internal object __DebugDisplay() { return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TteConfidence, string>>(new PrintfFormat<FSharpFunc<TteConfidence, string>, Microsoft.FSharp.Core.Unit, string, string, string>(StringTable.LookupString(-1293242284))).Invoke(this); }

      public override string ToString() { return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TteConfidence, string>>(new PrintfFormat<FSharpFunc<TteConfidence, string>, Microsoft.FSharp.Core.Unit, string, string, TteConfidence>(StringTable.LookupString(-1293266506))).Invoke(this); }

      /// <summary>
      /// Cases order by tag, Low &lt; Medium &lt; High. The result is the raw tag difference, not
      /// -1/0/1. For example, Low vs High gives 0 - 2 = -2 and High vs Low gives 2, so callers
      /// should test only the sign. A non-null value sorts after null.
      /// </summary>
      public int CompareTo(TteConfidence obj) {
        if (this == null) {
          return obj == null ? 0 : -1;
        }
        if (obj != null) {
          int tag = _tag;
          int tag2 = obj._tag;
          if (tag == tag2) {
            return 0;
          }
          return tag - tag2;
        }
        return 1;
      }

      /// <summary>
      /// The cast throws InvalidCastException for an argument that is not a TteConfidence. A null
      /// argument passes the cast and compares as smaller.
      /// </summary>
      public int CompareTo(object obj) {
        return CompareTo((TteConfidence)obj);
      }

      /// <summary>
      /// The comparer argument is never used. A union with no fields orders by tag alone, giving
      /// the same result as CompareTo(TteConfidence).
      /// </summary>
      public int CompareTo(object obj, IComparer comp) {
        TteConfidence tteConfidence = (TteConfidence)obj;
        if (this == null) {
          return tteConfidence == null ? 0 : -1;
        }
        if (tteConfidence != null) {
          int tag1 = this._tag;
          int tag2 = tteConfidence._tag;
          return tag1 != tag2 ? tag1 - tag2 : 0;
        }
        return 1;
      }

      /// <summary>
      /// The hash is the tag itself, so the three cases hash to 0, 1 and 2. The comparer is not
      /// consulted.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) {
        return (this == null) ? 0 : _tag;
      }

      public override sealed int GetHashCode() { return GetHashCode(LanguagePrimitives.GenericEqualityComparer); }

      public bool Equals(TteConfidence obj, IEqualityComparer comp) {
        if (this == null) {
          return obj == null;
        }
        if (obj != null) {
          int num = this._tag;
          int num2 = obj._tag;
          return num == num2;
        }
        return false;
      }

      /// <summary>
      /// An object of another type, or null, yields false rather than an exception.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp) {
        TteConfidence tteConfidence = this;
        TteConfidence thatAsTteConfidence = obj as TteConfidence;
        return thatAsTteConfidence != null && tteConfidence.Equals(thatAsTteConfidence, comp);
      }

      public bool Equals(TteConfidence obj) {
        if (this == null) {
          return obj == null;
        }
        if (obj != null) {
          int num = this._tag;
          int num2 = obj._tag;
          return num == num2;
        }
        return false;
      }

      public override sealed bool Equals(object obj) {
        TteConfidence tteConfidence = obj as TteConfidence;
        if (tteConfidence != null) {
          return Equals(tteConfidence);
        }
        return false;
      }
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public class TteConfidenceConverter : JsonConverter<TteConfidence> {
      /// <summary>
      /// Each value is written as a single JSON string. Tag 1 and tag 2 have their own strings, and
      /// every other tag, Low included, takes the default branch. The lookup keys match toWire, so
      /// both paths emit the same text. The value must be non-null, because Tag is read directly.
      /// </summary>
      public override void WriteJson(JsonWriter writer, TteConfidence value, JsonSerializer _serializer) {
        string text;
        switch (value.Tag) {
          case 1:
            text = StringTable.LookupString(-1293241998);
            break;
          case 2:
            text = StringTable.LookupString(-1293167798);
            break;
          default:
            text = StringTable.LookupString(-1293167951);
            break;
        }
        writer.WriteValue(text);
      }

      /// <summary>
      /// Only string tokens are understood. Any other token makes s null, and the text is then
      /// resolved by fromWire like any other input.
      /// </summary>
      public override TteConfidence ReadJson(JsonReader reader, Type objectType, TteConfidence existingValue, bool hasExistingValue, JsonSerializer serializer) {
        string s = reader.Value as string;
        FSharpOption<TteConfidence> confidence = TteConfidenceModule.fromWire(s);
        // An F# None option is represented as null, so this branch catches text that fromWire did
        // not recognise. The exception message carries the offending text.
        if (confidence == null)
          throw new JsonSerializationException("unknown confidence: " + s);
        return confidence.Value;
      }
    }

    [CompilationMapping(SourceConstructFlags.Module)]
    public static class TteConfidenceModule {
      /// <summary>
      /// The mapping matches WriteJson case for case: tag 1, tag 2, and a default branch that
      /// covers Low.
      /// </summary>
      public static string toWire(TteConfidence c) {
        return c.Tag switch {
          1 => StringTable.LookupString(-1293241998),
          2 => StringTable.LookupString(-1293167798),
          _ => StringTable.LookupString(-1293167951)
        };
      }

      /// <summary>
      /// This is the inverse of toWire. It uses exact, case-sensitive string comparison against the
      /// three wire strings and checks the Low, then Medium, then High string. Anything else
      /// returns null, the None option.
      /// </summary>
      public static FSharpOption<TteConfidence> fromWire(string s) {
        if (s != StringTable.LookupString(-1293167951)) {
          if (s != StringTable.LookupString(-1293241998)) {
            if (s == StringTable.LookupString(-1293167798)) {
              return FSharpOption<TteConfidence>.Some(TteConfidence.High);
            }
            return null;
          }
          return FSharpOption<TteConfidence>.Some(TteConfidence.Medium);
        }
        return FSharpOption<TteConfidence>.Some(TteConfidence.Low);
      }
    }

    /// <summary>
    /// This is a three-field record whose equality, ordering and hash are all structural over
    /// group, key and duration.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Unit : IEquatable<Unit>, IStructuralEquatable, IComparable<Unit>, IComparable, IStructuralComparable {
      /// <summary>
      /// The fields are readable through the Group, Key and Duration properties and are assigned
      /// only in the constructor shown here.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal Group group;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal string key;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal int duration;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Unit))]
      public Unit(Group group, string key, int duration) {
        this.group = group;
        this.key = key;
        this.duration = duration;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public Group Group {
        [DebuggerNonUserCode]
        get { return this.group; }
      }

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public string Key {
        [DebuggerNonUserCode]
        get { return this.key; }
      }

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public int Duration {
        [DebuggerNonUserCode]
        get { return this.duration; }
      }

      public override string ToString() { return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Unit, string>>(new PrintfFormat<FSharpFunc<Unit, string>, Microsoft.FSharp.Core.Unit, string, string, Unit>(StringTable.LookupString(-1293266506))).Invoke(this); }

      /// <summary>
      /// The ordering is lexicographic: group first, then key by ordinal character codes, then
      /// duration. A later field is consulted only when every earlier one ties.
      /// </summary>
      public int CompareTo(Unit obj) {
        if (this == null) {
          return obj == null ? 0 : -1;
        }
        if (obj != null) {
          // This overload always uses the generic comparer for group. The IComparer overload below
          // passes its own comparer instead.
          int num = this.group.CompareTo(obj.group, LanguagePrimitives.GenericComparer);
          if (num == 0)
          {
            num = string.CompareOrdinal(this.key, obj.key);
            if (num == 0)
            {
              int num2 = this.duration;
              int num3 = obj.duration;
              // The sign is computed from two comparisons instead of subtracting, so extreme
              // values cannot overflow. For example, 5 vs 9 gives 0 - 1 = -1, and int.MaxValue vs
              // -1 gives 1 - 0 = 1.
              num = ((num2 > num3) ? 1 : 0) - ((num2 < num3) ? 1 : 0);
            }
          }
          return num;
        }
        return 1;
      }

      public int CompareTo(object obj) {
        return CompareTo((Unit)obj);
      }

      public int CompareTo(object obj, IComparer comp) {
        Unit unit = (Unit)obj;
        if (this == null) {
          return unit == null ? 0 : -1;
        }
        if (unit != null) {
          int num = this.group.CompareTo(unit.group, comp);
          if (num == 0)
          {
            num = string.CompareOrdinal(this.key, unit.key);
            if (num == 0)
            {
              int num2 = this.duration;
              int num3 = unit.duration;
              num = ((num2 > num3) ? 1 : 0) - ((num2 < num3) ? 1 : 0);
            }
          }
          return num;
        }
        return 1;
      }

      /// <summary>
      /// The fields are folded in the order duration, key, group, and each step adds the constant,
      /// the field hash and a shifted copy of the running value. For example, duration 7 with num 0
      /// gives -1640531527 + 7 + 0 = -1640531520 after the first step.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) {
        if (this == null) {
          return 0;
        }
        int num = 0;
        num = -1640531527 + (this.duration + ((num << 6) + (num >> 2)));
        string text = this.key;
        // A null key contributes 0 instead of throwing.
        int keyHash = (text == null) ? 0 : text.GetHashCode();
        num = -1640531527 + (keyHash + ((num << 6) + (num >> 2)));
        num = -1640531527 + (this.group.GetHashCode(comp) + ((num << 6) + (num >> 2)));
        return num;
      }

      public override sealed int GetHashCode() { return GetHashCode(LanguagePrimitives.GenericEqualityComparer); }

      /// <summary>
      /// Group equality here goes through the supplied comparer, whereas Equals(Unit) below calls
      /// group.Equals without one. Keys in both overloads use ordinal string.Equals.
      /// </summary>
      public bool Equals(Unit obj, IEqualityComparer comp) {
        if (this == null) {
          return obj == null;
        }
        if (obj != null) {
          Group obj2 = this.group;
          Group obj3 = obj.group;
          if (obj2.Equals(obj3, comp)) {
            if (string.Equals(this.key, obj.key)) {
              return this.duration == obj.duration;
            }
            return false;
          }
          return false;
        }
        return false;
      }

      public bool Equals(object obj, IEqualityComparer comp) {
        Unit unit = this;
        Unit unit2 = obj as Unit;
        if (unit2 != null) {
          return unit.Equals(unit2, comp);
        }
        return false;
      }

      public bool Equals(Unit obj) {
        if (this == null) {
          return obj == null;
        }
        if (obj != null) {
          if (group.Equals(obj.group)) {
            if (string.Equals(this.key, obj.key)) {
              return this.duration == obj.duration;
            }
            return false;
          }
          return false;
        }
        return false;
      }

      public override sealed bool Equals(object obj) {
        Unit unit = obj as Unit;
        if (unit != null) {
          return Equals(unit);
        }
        return false;
      }
    }

    /// <summary>
    /// This captures a position and returns the third item of the frame tuple found there. F# lists
    /// are linked, so the lookup walks from the head and takes longer the larger the index.
    /// </summary>
    [Serializable]
    internal sealed class FrameValueAt : FSharpFunc<FSharpList<Tuple<int, double, int>>, int> {
      public int index;

      [DebuggerNonUserCode]
      internal FrameValueAt(int index) {
        this.index = index;
      }

      public override int Invoke(FSharpList<Tuple<int, double, int>> frames) {
        return frames[index].Item3;
      }
    }

    [Serializable]
    internal sealed class TakeFirstList : FSharpFunc<Tuple<FSharpList<double>, FSharpOption<int>>, FSharpList<double>> {
      [DebuggerNonUserCode]
      internal TakeFirstList() {
      }

      internal static readonly TakeFirstList Instance = new TakeFirstList();

      /// <summary>
      /// The int option in the pair is ignored. SecondOfPair is the matching projection for the
      /// other half.
      /// </summary>
      public override FSharpList<double> Invoke(Tuple<FSharpList<double>, FSharpOption<int>> tupledArg) {
        return tupledArg.Item1;
      }
    }

    /// <summary>
    /// This has the same positional lookup as FrameValueAt, but it returns the double in the second
    /// slot of the tuple.
    /// </summary>
    [Serializable]
    internal sealed class FrameDoubleAt : FSharpFunc<FSharpList<Tuple<int, double, int>>, double> {
      public int index;

      [DebuggerNonUserCode]
      internal FrameDoubleAt(int index) {
        this.index = index;
      }

      public override double Invoke(FSharpList<Tuple<int, double, int>> frames) {
        return frames[index].Item2;
      }
    }

    /// <summary>
    /// The captured set is shared by reference. F# sets are immutable, so every call tests against
    /// the same contents.
    /// </summary>
    [Serializable]
    internal sealed class SetMembership : FSharpFunc<int, bool> {
      public FSharpSet<int> winners;

      [DebuggerNonUserCode]
      internal SetMembership(FSharpSet<int> winners) {
        this.winners = winners;
      }

      public override bool Invoke(int b) {
        return SetModule.Contains<int>(b, winners);
      }
    }

    [Serializable]
    internal sealed class SecondItemComparer : OptimizedClosures.FSharpFunc<Tuple<int, int>, Tuple<int, int>, int> {
      [DebuggerNonUserCode]
      internal SecondItemComparer() {
      }

      internal static readonly SecondItemComparer Instance = new SecondItemComparer();

      /// <summary>
      /// Tuples order by their second item, largest first. For example, a = (x, 3) and b = (y, 5)
      /// give 1, so a sorts after b. Equal second items give 0.
      /// </summary>
      public override int Invoke(Tuple<int, int> a, Tuple<int, int> b) {
        int second = b.Item2;
        int first = a.Item2;
        return ((second > first) ? 1 : 0) - ((second < first) ? 1 : 0);
      }
    }

    [Serializable]
    internal sealed class IdentityInt : FSharpFunc<int, int> {
      [DebuggerNonUserCode]
      internal IdentityInt() {
      }

      /// <summary>
      /// IdentityInt returns its argument unchanged, for callers that expect a function rather than
      /// a value.
      /// </summary>
      internal static readonly IdentityInt Instance = new IdentityInt();

      public override int Invoke(int x) {
        return x;
      }
    }

    [Serializable]
    internal sealed class GrowthThresholdPredicate : FSharpFunc<Tuple<double, double>, bool> {
      [DebuggerNonUserCode]
      internal GrowthThresholdPredicate() {
      }

      internal static readonly GrowthThresholdPredicate Instance = new GrowthThresholdPredicate();

      /// <summary>
      /// The pair passes only when the first value is positive, the second is at least twice the
      /// first, and the second is at least 30. For example, (10, 30) has ratio 3 and passes. (20,
      /// 35) has ratio 1.75 and fails. (0, 50) fails before the division runs.
      /// </summary>
      public override bool Invoke(Tuple<double, double> tupledArg) {
        double item = tupledArg.Item1;
        double item2 = tupledArg.Item2;
        if (item > 0.0 && item2 / item >= 2.0) {
          return item2 >= 30.0;
        }
        return false;
      }
    }

    [Serializable]
    internal sealed class KeyBySensorName : FSharpFunc<SensorData, Tuple<string, SensorData>> {
      [DebuggerNonUserCode]
      internal KeyBySensorName() {
      }

      internal static readonly KeyBySensorName Instance = new KeyBySensorName();

      /// <summary>
      /// Each sensor record is paired with its sensor field, giving key/value tuples suitable for
      /// building a map keyed by sensor.
      /// </summary>
      public override Tuple<string, SensorData> Invoke(SensorData s) {
        return new Tuple<string, SensorData>(s.sensor, s);
      }
    }

    [Serializable]
    internal sealed class SecondOfPair : FSharpFunc<Tuple<FSharpList<double>, FSharpOption<int>>, FSharpOption<int>> {
      [DebuggerNonUserCode]
      internal SecondOfPair() {
      }

      internal static readonly SecondOfPair Instance = new SecondOfPair();

      public override FSharpOption<int> Invoke(Tuple<FSharpList<double>, FSharpOption<int>> tupledArg) {
        return tupledArg.Item2;
      }
    }

    [Serializable]
    internal sealed class IteratedSubResultFinalizer : OptimizedClosures.FSharpFunc<string, IteratedSubResult, IteratedSubResult> {
      [DebuggerNonUserCode]
      internal IteratedSubResultFinalizer() {
      }

      internal static readonly IteratedSubResultFinalizer Instance = new IteratedSubResultFinalizer();

      /// <summary>
      /// The string argument is ignored. An empty extras list, whose TailOrNull is null, returns
      /// the input untouched. Otherwise a new record is built with mergeExtra(key, extras) in the
      /// fifth slot, while every other field, extras included, is carried over.
      /// </summary>
      public override IteratedSubResult Invoke(string _arg1, IteratedSubResult iterated) {
        if (iterated.extras.TailOrNull == null) {
          return iterated;
        }
        return new IteratedSubResult(iterated.group, iterated.key, iterated.values, iterated.sensorData, mergeExtra(iterated.key, iterated.extras), iterated.durations, iterated.extras);
      }
    }

    [Serializable]
    internal sealed class SensorFoldStarter : FSharpFunc<Tuple<FSharpMap<string, SensorData>, FSharpList<SensorData>>, FSharpFunc<SensorData, Tuple<FSharpMap<string, SensorData>, FSharpList<SensorData>>>> {
      [DebuggerNonUserCode]
      internal SensorFoldStarter() {
      }

      internal static readonly SensorFoldStarter Instance = new SensorFoldStarter();

      /// <summary>
      /// This is the curried first step of a fold. It splits the state pair and returns a
      /// SensorAccumulator holding both halves, which then receives the next SensorData.
      /// </summary>
      public override FSharpFunc<SensorData, Tuple<FSharpMap<string, SensorData>, FSharpList<SensorData>>> Invoke(Tuple<FSharpMap<string, SensorData>, FSharpList<SensorData>> tupledArg) {
        FSharpMap<string, SensorData> accumulated = tupledArg.Item1;
        FSharpList<SensorData> newSensors = tupledArg.Item2;
        return new SensorAccumulator(accumulated, newSensors);
      }
    }

    [Serializable]
    internal sealed partial class SensorAccumulator : FSharpFunc<SensorData, Tuple<FSharpMap<string, SensorData>, FSharpList<SensorData>>> {
      /// <summary>
      /// The map half of the fold state, captured by SensorFoldStarter.
      /// </summary>
      public FSharpMap<string, SensorData> accumulated;
      /// <summary>
      /// The list half of the fold state, captured alongside the map.
      /// </summary>
      public FSharpList<SensorData> newSensors;
    }
  }
}
