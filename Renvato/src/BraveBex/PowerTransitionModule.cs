/*
 * Provides, in a static module with no fields of its own, the Protocol Buffers plumbing for the
 * PowerTransition message and a family of one-value wrapper types. empty() builds a
 * PowerTransition from blank strings, a zero, three fresh repeated fields and absent optional
 * values. DefaultValue, Parser, the field numbers and the three repeated-field codecs are each
 * read from DefaultFactories on every access. The nested Types class holds seven sealed wrappers,
 * six around a long and one around a bool, and each gives value equality, ordering and hashing on
 * its single stored value. Their stored value is readonly and has no setter, so instances never
 * change after creation.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using Microsoft.FSharp.Core;
using Renvato.Protocol;

namespace BraveBex;
#nullable enable
public static class PowerTransitionModule {
  /// <summary>
  /// Builds a new PowerTransition on every call. It passes null first, then twenty empty strings,
  /// the integer 0, three newly allocated RepeatedField collections and seven ValueNone options,
  /// six of long and one of bool. Because the collections are created here, adding phases,
  /// contributors or warnings to one result never shows up in another result of this method. The
  /// argument order must match the PowerTransition constructor exactly: the twenty strings share
  /// one type, so moving or inserting one shifts every later string into the wrong slot without any
  /// compile error.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static PowerTransition empty() {
    // FSharpValueOption is a struct, so each ValueNone costs no allocation and stays distinct from
    // a present value of 0 or false.
    return new PowerTransition(
        null, string.Empty, string.Empty, string.Empty, string.Empty,
        string.Empty, string.Empty, string.Empty, string.Empty,
        string.Empty, string.Empty, string.Empty, string.Empty,
        string.Empty, string.Empty, string.Empty, string.Empty,
        string.Empty, string.Empty, string.Empty, string.Empty,
        0,
        new pbc::RepeatedField<PowerTransitionPhase>(),
        new pbc::RepeatedField<PowerTransitionContributor>(),
        new pbc::RepeatedField<string>(),
        FSharpValueOption<long>.ValueNone,
        FSharpValueOption<long>.ValueNone,
        FSharpValueOption<long>.ValueNone,
        FSharpValueOption<long>.ValueNone,
        FSharpValueOption<long>.ValueNone,
        FSharpValueOption<long>.ValueNone,
        FSharpValueOption<bool>.ValueNone);
  }
  /// <summary>
  /// Internal, so only this assembly can reach it. Unlike empty(), which allocates a new message on
  /// each call, this forwards to DefaultFactories, so callers should not treat the result as a
  /// fresh instance they are free to mutate.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  internal static PowerTransition DefaultValue { get { return DefaultFactories.PowerTransitionDefaultValue; } }
  /// <summary>
  /// A Google.Protobuf MessageParser turns encoded bytes or a stream into a PowerTransition through
  /// its ParseFrom overloads; this property hands back the Value held by
  /// DefaultFactories.PowerTransitionParser on every access.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<PowerTransition> Parser { get { return DefaultFactories.PowerTransitionParser.Value; } }
  /// <summary>
  /// Each field number is a property that calls into DefaultFactories on every read rather than a
  /// const. It therefore cannot appear where C# demands a compile-time constant, such as a switch
  /// case label or an attribute argument; compare against it with if statements or copy it into a
  /// local first.
  /// </summary>
  public static int SourceIdentityFieldNumber { get { return DefaultFactories.PowerTransitionSourceIdentityFieldNumber; } }
  public static int CycleIdentityFieldNumber { get { return DefaultFactories.PowerTransitionCycleIdentityFieldNumber; } }
  /// <summary>
  /// StartedAtUnixMs and EndedAtUnixMs here are field numbers, distinct from the wrapper classes of
  /// the same names nested in Types, as are the numbers for the four duration names and
  /// CleanTransition below.
  /// </summary>
  public static int StartedAtUnixMsFieldNumber { get { return DefaultFactories.PowerTransitionStartedAtUnixMsFieldNumber; } }
  public static int EndedAtUnixMsFieldNumber { get { return DefaultFactories.PowerTransitionEndedAtUnixMsFieldNumber; } }
  public static int ActionFieldNumber { get { return DefaultFactories.PowerTransitionActionFieldNumber; } }
  public static int FromStateFieldNumber { get { return DefaultFactories.PowerTransitionFromStateFieldNumber; } }
  public static int ToStateFieldNumber { get { return DefaultFactories.PowerTransitionToStateFieldNumber; } }
  public static int ModeFieldNumber { get { return DefaultFactories.PowerTransitionModeFieldNumber; } }
  public static int ReasonFieldNumber { get { return DefaultFactories.PowerTransitionReasonFieldNumber; } }
  public static int SourceDurationMsFieldNumber { get { return DefaultFactories.PowerTransitionSourceDurationMsFieldNumber; } }
  public static int TimeToUsableMsFieldNumber { get { return DefaultFactories.PowerTransitionTimeToUsableMsFieldNumber; } }
  public static int SettleDurationMsFieldNumber { get { return DefaultFactories.PowerTransitionSettleDurationMsFieldNumber; } }
  public static int InactiveDurationMsFieldNumber { get { return DefaultFactories.PowerTransitionInactiveDurationMsFieldNumber; } }
  public static int HeadlineMetricFieldNumber { get { return DefaultFactories.PowerTransitionHeadlineMetricFieldNumber; } }
  public static int WakeSourceFieldNumber { get { return DefaultFactories.PowerTransitionWakeSourceFieldNumber; } }
  public static int PowerSourceFieldNumber { get { return DefaultFactories.PowerTransitionPowerSourceFieldNumber; } }
  public static int UpdateContextFieldNumber { get { return DefaultFactories.PowerTransitionUpdateContextFieldNumber; } }
  public static int CleanTransitionFieldNumber { get { return DefaultFactories.PowerTransitionCleanTransitionFieldNumber; } }
  public static int OsBuildFieldNumber { get { return DefaultFactories.PowerTransitionOsBuildFieldNumber; } }
  public static int QualityFieldNumber { get { return DefaultFactories.PowerTransitionQualityFieldNumber; } }
  public static int CompletenessFieldNumber { get { return DefaultFactories.PowerTransitionCompletenessFieldNumber; } }
  public static int SourcePlatformFieldNumber { get { return DefaultFactories.PowerTransitionSourcePlatformFieldNumber; } }
  public static int SourceProviderFieldNumber { get { return DefaultFactories.PowerTransitionSourceProviderFieldNumber; } }
  public static int SourceChannelFieldNumber { get { return DefaultFactories.PowerTransitionSourceChannelFieldNumber; } }
  public static int SourceEventIdFieldNumber { get { return DefaultFactories.PowerTransitionSourceEventIdFieldNumber; } }
  public static int SourceRecordIdFieldNumber { get { return DefaultFactories.PowerTransitionSourceRecordIdFieldNumber; } }
  public static int SourceActivityIdFieldNumber { get { return DefaultFactories.PowerTransitionSourceActivityIdFieldNumber; } }
  public static int DetailRankFieldNumber { get { return DefaultFactories.PowerTransitionDetailRankFieldNumber; } }
  /// <summary>
  /// Phases, Contributors and Warnings are the repeated fields whose empty collections empty()
  /// creates, and they pair with the three codecs that follow, so a change to one of these numbers
  /// should be kept in step with its codec.
  /// </summary>
  public static int PhasesFieldNumber { get { return DefaultFactories.PowerTransitionPhasesFieldNumber; } }
  public static int ContributorsFieldNumber { get { return DefaultFactories.PowerTransitionContributorsFieldNumber; } }
  public static int WarningsFieldNumber { get { return DefaultFactories.PowerTransitionWarningsFieldNumber; } }
  /// <summary>
  /// In Google.Protobuf a RepeatedField is read with AddEntriesFrom and written with WriteTo and
  /// CalculateSize, each taking a FieldCodec such as these three; like the field numbers, each
  /// codec is fetched from DefaultFactories on every access.
  /// </summary>
  public static pb::FieldCodec<PowerTransitionPhase> RepeatedPhasesCodec { get { return DefaultFactories.PowerTransitionRepeatedPhasesCodec; } }
  public static pb::FieldCodec<PowerTransitionContributor> RepeatedContributorsCodec { get { return DefaultFactories.PowerTransitionRepeatedContributorsCodec; } }
  public static pb::FieldCodec<string> RepeatedWarningsCodec { get { return DefaultFactories.PowerTransitionRepeatedWarningsCodec; } }

  /// <summary>
  /// Holds the seven wrapper classes. Each has one readonly field, an internal constructor and a
  /// public New factory, so code outside this assembly can create instances only through the
  /// factory.
  /// </summary>
  public static class Types {
  /// <summary>
  /// Wraps one long with value semantics: two instances are equal, order and hash alike exactly
  /// when their stored longs do, regardless of reference identity. Being a class, a variable of
  /// this type can be null, and the comparison and equality members spell out how null is ordered
  /// and matched.
  /// </summary>
  [global::System.Serializable, global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
  [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
  public sealed class StartedAtUnixMs : global::System.IEquatable<StartedAtUnixMs>, global::System.Collections.IStructuralEquatable, global::System.IComparable<StartedAtUnixMs>, global::System.IComparable, global::System.Collections.IStructuralComparable {
    /// <summary>
    /// The only state. It is readonly and set once by the constructor, so an instance never
    /// changes, which keeps its hash code stable while it sits in a dictionary or set.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly long item;
    /// <summary>
    /// DynamicDependency tells the .NET trimmer to keep this type's public and non-public fields
    /// and properties whenever the constructor is kept, so reflection over item and Item still
    /// finds them in a trimmed build.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(StartedAtUnixMs))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal StartedAtUnixMs(long item) : base() {
      this.item = item;
    }
    /// <summary>
    /// Public way to create instances, since the constructor is internal. The given long is stored
    /// as is with no range check, so negative values and long.MinValue are accepted.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static StartedAtUnixMs NewStartedAtUnixMs(long item) {
      return new StartedAtUnixMs(item);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long Item {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      get {
        return item;
      }
    }
    /// <summary>
    /// Always 0 because there is a single case, so code that switches on Tag sees the same value
    /// for every instance; DebuggerBrowsable Never hides it from the debugger's variable view.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int Tag {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      get {
        return 0;
      }
    }
    /// <summary>
    /// Feeds the DebuggerDisplay attribute on the class, whose nq specifier shows the returned text
    /// without quotes. The format is looked up by key from ResourceDecoder on each call and then
    /// applied to this instance through F#'s PrintFormatToString.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName, global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal object __DebugDisplay() {
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<global::BraveBex.PowerTransitionModule.Types.StartedAtUnixMs,string>,Unit,string,string,string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
    }
    /// <summary>
    /// Uses a different lookup key from __DebugDisplay, so the debugger text and ToString text may
    /// differ. All seven wrappers share these same two keys, so changing what a key resolves to
    /// changes the text of every wrapper at once.
    /// </summary>
    public override string ToString() {
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<global::BraveBex.PowerTransitionModule.Types.StartedAtUnixMs,string>,Unit,string,string,global::BraveBex.PowerTransitionModule.Types.StartedAtUnixMs>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }
    /// <summary>
    /// Orders by the stored long and returns only -1, 0 or 1 by subtracting two boolean tests,
    /// which cannot overflow the way subtracting the longs and narrowing to int could. For item 10
    /// against 3 the result is 1 - 0 = 1; for 3 against 10 it is 0 - 1 = -1. A null argument gives
    /// 1, so null sorts before every instance.
    /// </summary>
    public int CompareTo(global::BraveBex.PowerTransitionModule.Types.StartedAtUnixMs obj) {
      var this_as_sy = this;
      if((obj is null) == false)
      {
        var c = (this_as_sy.item > obj.item ? 1 : 0) - (this_as_sy.item < obj.item ? 1 : 0);
        return c;
      } else {
        return 1;
      }
    }
    /// <summary>
    /// Casts directly, so null reaches the typed overload and yields 1, while an object of any
    /// other type makes the cast throw InvalidCastException instead of returning a result.
    /// </summary>
    public int CompareTo(object obj) {
      return this.CompareTo((global::BraveBex.PowerTransitionModule.Types.StartedAtUnixMs)obj);
    }
    /// <summary>
    /// Gives the same ordering as the typed overload and is reached through IStructuralComparable.
    /// A non-matching type throws at the first cast and null returns 1; for items -5 and -5 the
    /// result is 0 - 0 = 0.
    /// </summary>
    public int CompareTo(object obj, global::System.Collections.IComparer comp) {
      var this_as_sy = this;
      if((((global::BraveBex.PowerTransitionModule.Types.StartedAtUnixMs)obj) is null) == false)
      {
        global::BraveBex.PowerTransitionModule.Types.StartedAtUnixMs other_as_sy = (global::BraveBex.PowerTransitionModule.Types.StartedAtUnixMs)obj;
        var c = (this_as_sy.item > other_as_sy.item ? 1 : 0) - (this_as_sy.item < other_as_sy.item ? 1 : 0);
        return c;
      } else {
        return 1;
      }
    }
    /// <summary>
    /// Folds the 64-bit value into 32 bits by XOR of its low and high halves, then adds
    /// -1640531527; the (hash &lt;&lt; 6) + (hash &gt;&gt; 2) term adds nothing because hash starts
    /// at 0. For Item 5 the fold is 5 ^ 0 = 5 and the result is -1640531522. For Item -1 both
    /// halves are -1, the fold is 0 and the result is -1640531527, the same as for Item 0.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      var this_as_sy = this;
      if(this is null)
      {
        return 0;
      } else {
        var hash = 0;
        {
          hash = -1640531527+(((int)this_as_sy.Item^(int)(this_as_sy.Item >> 32))+((hash << 6)+(hash>>2)));
          return hash;
        }
      }
    }
    /// <summary>
    /// Calculate the hash code of <see cref="global::BraveBex.PowerTransitionModule.Types.StartedAtUnixMs" />
    /// based on <see cref="global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer" />.
    /// </summary>
    /// <returns>A hash code for the current <see cref="global::BraveBex.PowerTransitionModule.Types.StartedAtUnixMs" />.</returns>
    public sealed override int GetHashCode() {
      // The hash depends only on Item, the same value Equals compares, so equal instances always
      // hash alike, as hash-based collections require.
      return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// True only when the argument is non-null and the two stored longs match with ==; a null
    /// argument gives false.
    /// </summary>
    public bool Equals(global::BraveBex.PowerTransitionModule.Types.StartedAtUnixMs obj, global::System.Collections.IEqualityComparer comp) {
      var this_as_sy = this;
      if(this is null)
      {
        return (obj is null);
      } else {
        if((obj is null) == false)
        {
          global::BraveBex.PowerTransitionModule.Types.StartedAtUnixMs other_as_sy = obj;
          return this_as_sy.Item == other_as_sy.Item;
        } else {
          return false;
        }
      }
    }
    /// <summary>
    /// Uses as, so null or an object of another type gives false without throwing, unlike
    /// CompareTo(object), which throws for a foreign type.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      var other_as_sy = obj as global::BraveBex.PowerTransitionModule.Types.StartedAtUnixMs;
      if((other_as_sy is null) == false)
      {
        return this.Equals(other_as_sy, comp);
      }
      return false;
    }
    /// <summary>
    /// Forwards with F#'s GenericEqualityComparer and gives the same answer as the structural
    /// overload, since the stored long is compared directly.
    /// </summary>
    public bool Equals(global::BraveBex.PowerTransitionModule.Types.StartedAtUnixMs obj) {
      return this.Equals(obj, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Check if this value object is equal a given object s.
    /// </summary>
    /// <param name="obj">Another object.</param>
    /// <returns>true if obj is a StartedAtUnixMs and is equal to the current BraveBex.StartedAtUnixMs; otherwise, false.</returns>
    public sealed override bool Equals(object obj) {
      return this.Equals(obj as global::BraveBex.PowerTransitionModule.Types.StartedAtUnixMs);
    }
  }

  /// <summary>
  /// Same shape and rules as StartedAtUnixMs with its own long. The two are separate types, so an
  /// EndedAtUnixMs never equals a StartedAtUnixMs that holds the same number, because
  /// Equals(object) tests the type with as and returns false on a mismatch.
  /// </summary>
  [global::System.Serializable, global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
  [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
  public sealed class EndedAtUnixMs : global::System.IEquatable<EndedAtUnixMs>, global::System.Collections.IStructuralEquatable, global::System.IComparable<EndedAtUnixMs>, global::System.IComparable, global::System.Collections.IStructuralComparable {
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly long item;
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(EndedAtUnixMs))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal EndedAtUnixMs(long item) : base() {
      this.item = item;
    }
    /// <summary>
    /// Stores the value unchanged. Neither this type nor StartedAtUnixMs enforces any ordering
    /// between an end value and a start value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static EndedAtUnixMs NewEndedAtUnixMs(long item) {
      return new EndedAtUnixMs(item);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long Item {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      get {
        return item;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int Tag {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      get {
        return 0;
      }
    }
    [global::System.Runtime.CompilerServices.SpecialName, global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal object __DebugDisplay() {
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<global::BraveBex.PowerTransitionModule.Types.EndedAtUnixMs,string>,Unit,string,string,string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
    }
    public override string ToString() {
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<global::BraveBex.PowerTransitionModule.Types.EndedAtUnixMs,string>,Unit,string,string,global::BraveBex.PowerTransitionModule.Types.EndedAtUnixMs>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }
    /// <summary>
    /// For items 1000 and 1000 the result is 0 - 0 = 0. For long.MinValue against long.MaxValue it
    /// is 0 - 1 = -1, where subtracting the two longs would have wrapped to a positive number.
    /// </summary>
    public int CompareTo(global::BraveBex.PowerTransitionModule.Types.EndedAtUnixMs obj) {
      var this_as_sy = this;
      if((obj is null) == false)
      {
        var c = (this_as_sy.item > obj.item ? 1 : 0) - (this_as_sy.item < obj.item ? 1 : 0);
        return c;
      } else {
        return 1;
      }
    }
    /// <summary>
    /// Passing a StartedAtUnixMs or any other foreign type throws InvalidCastException from this
    /// cast.
    /// </summary>
    public int CompareTo(object obj) {
      return this.CompareTo((global::BraveBex.PowerTransitionModule.Types.EndedAtUnixMs)obj);
    }
    public int CompareTo(object obj, global::System.Collections.IComparer comp) {
      var this_as_sy = this;
      if((((global::BraveBex.PowerTransitionModule.Types.EndedAtUnixMs)obj) is null) == false)
      {
        global::BraveBex.PowerTransitionModule.Types.EndedAtUnixMs other_as_sy = (global::BraveBex.PowerTransitionModule.Types.EndedAtUnixMs)obj;
        var c = (this_as_sy.item > other_as_sy.item ? 1 : 0) - (this_as_sy.item < other_as_sy.item ? 1 : 0);
        return c;
      } else {
        return 1;
      }
    }
    /// <summary>
    /// For Item 4294967298, whose low half is 2 and high half is 1, the fold is 2 ^ 1 = 3 and the
    /// hash is -1640531524.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      var this_as_sy = this;
      if(this is null)
      {
        return 0;
      } else {
        var hash = 0;
        {
          hash = -1640531527+(((int)this_as_sy.Item^(int)(this_as_sy.Item >> 32))+((hash << 6)+(hash>>2)));
          return hash;
        }
      }
    }
    /// <summary>
    /// Calculate the hash code of <see cref="global::BraveBex.PowerTransitionModule.Types.EndedAtUnixMs" />
    /// based on <see cref="global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer" />.
    /// </summary>
    /// <returns>A hash code for the current <see cref="global::BraveBex.PowerTransitionModule.Types.EndedAtUnixMs" />.</returns>
    public sealed override int GetHashCode() {
      return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Equals reads the Item property, which returns the same field CompareTo reads directly, so
    /// equality and ordering agree: for two non-null instances Equals is true exactly when
    /// CompareTo returns 0.
    /// </summary>
    public bool Equals(global::BraveBex.PowerTransitionModule.Types.EndedAtUnixMs obj, global::System.Collections.IEqualityComparer comp) {
      var this_as_sy = this;
      if(this is null)
      {
        return (obj is null);
      } else {
        if((obj is null) == false)
        {
          global::BraveBex.PowerTransitionModule.Types.EndedAtUnixMs other_as_sy = obj;
          return this_as_sy.Item == other_as_sy.Item;
        } else {
          return false;
        }
      }
    }
    /// <summary>
    /// Lets non-generic collections and F# structural equality match instances by value; any
    /// argument that is not an EndedAtUnixMs gives false.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      var other_as_sy = obj as global::BraveBex.PowerTransitionModule.Types.EndedAtUnixMs;
      if((other_as_sy is null) == false)
      {
        return this.Equals(other_as_sy, comp);
      }
      return false;
    }
    public bool Equals(global::BraveBex.PowerTransitionModule.Types.EndedAtUnixMs obj) {
      return this.Equals(obj, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Check if this value object is equal a given object s.
    /// </summary>
    /// <param name="obj">Another object.</param>
    /// <returns>true if obj is a EndedAtUnixMs and is equal to the current BraveBex.EndedAtUnixMs; otherwise, false.</returns>
    public sealed override bool Equals(object obj) {
      return this.Equals(obj as global::BraveBex.PowerTransitionModule.Types.EndedAtUnixMs);
    }
  }

  /// <summary>
  /// Another one-long wrapper with the same members. Nothing restricts the sign, so a negative
  /// stored value is kept and orders before zero.
  /// </summary>
  [global::System.Serializable, global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
  [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
  public sealed class SourceDurationMs : global::System.IEquatable<SourceDurationMs>, global::System.Collections.IStructuralEquatable, global::System.IComparable<SourceDurationMs>, global::System.IComparable, global::System.Collections.IStructuralComparable {
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly long item;
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SourceDurationMs))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal SourceDurationMs(long item) : base() {
      this.item = item;
    }
    /// <summary>
    /// NewSourceDurationMs(250) called twice yields two distinct objects, yet Equals returns true
    /// and both hash to -1640531277.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static SourceDurationMs NewSourceDurationMs(long item) {
      return new SourceDurationMs(item);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long Item {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      get {
        return item;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int Tag {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      get {
        return 0;
      }
    }
    [global::System.Runtime.CompilerServices.SpecialName, global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal object __DebugDisplay() {
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<global::BraveBex.PowerTransitionModule.Types.SourceDurationMs,string>,Unit,string,string,string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
    }
    public override string ToString() {
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<global::BraveBex.PowerTransitionModule.Types.SourceDurationMs,string>,Unit,string,string,global::BraveBex.PowerTransitionModule.Types.SourceDurationMs>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }
    /// <summary>
    /// A null argument returns 1 here, and Equals with null returns false, so null is never equal
    /// to an instance and always orders below it.
    /// </summary>
    public int CompareTo(global::BraveBex.PowerTransitionModule.Types.SourceDurationMs obj) {
      var this_as_sy = this;
      if((obj is null) == false)
      {
        var c = (this_as_sy.item > obj.item ? 1 : 0) - (this_as_sy.item < obj.item ? 1 : 0);
        return c;
      } else {
        return 1;
      }
    }
    public int CompareTo(object obj) {
      return this.CompareTo((global::BraveBex.PowerTransitionModule.Types.SourceDurationMs)obj);
    }
    public int CompareTo(object obj, global::System.Collections.IComparer comp) {
      var this_as_sy = this;
      if((((global::BraveBex.PowerTransitionModule.Types.SourceDurationMs)obj) is null) == false)
      {
        global::BraveBex.PowerTransitionModule.Types.SourceDurationMs other_as_sy = (global::BraveBex.PowerTransitionModule.Types.SourceDurationMs)obj;
        var c = (this_as_sy.item > other_as_sy.item ? 1 : 0) - (this_as_sy.item < other_as_sy.item ? 1 : 0);
        return c;
      } else {
        return 1;
      }
    }
    /// <summary>
    /// Because the fold XORs the two halves, 4294967297, whose halves are both 1, hashes the same
    /// as 0; Equals still tells the two apart.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      var this_as_sy = this;
      if(this is null)
      {
        return 0;
      } else {
        var hash = 0;
        {
          hash = -1640531527+(((int)this_as_sy.Item^(int)(this_as_sy.Item >> 32))+((hash << 6)+(hash>>2)));
          return hash;
        }
      }
    }
    /// <summary>
    /// Calculate the hash code of <see cref="global::BraveBex.PowerTransitionModule.Types.SourceDurationMs" />
    /// based on <see cref="global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer" />.
    /// </summary>
    /// <returns>A hash code for the current <see cref="global::BraveBex.PowerTransitionModule.Types.SourceDurationMs" />.</returns>
    public sealed override int GetHashCode() {
      return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// A null argument gives false; otherwise the stored longs are compared with ==, with no
    /// tolerance.
    /// </summary>
    public bool Equals(global::BraveBex.PowerTransitionModule.Types.SourceDurationMs obj, global::System.Collections.IEqualityComparer comp) {
      var this_as_sy = this;
      if(this is null)
      {
        return (obj is null);
      } else {
        if((obj is null) == false)
        {
          global::BraveBex.PowerTransitionModule.Types.SourceDurationMs other_as_sy = obj;
          return this_as_sy.Item == other_as_sy.Item;
        } else {
          return false;
        }
      }
    }
    /// <summary>
    /// Any argument that is not a SourceDurationMs, including a TimeToUsableMs holding the same
    /// long, gives false.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      var other_as_sy = obj as global::BraveBex.PowerTransitionModule.Types.SourceDurationMs;
      if((other_as_sy is null) == false)
      {
        return this.Equals(other_as_sy, comp);
      }
      return false;
    }
    public bool Equals(global::BraveBex.PowerTransitionModule.Types.SourceDurationMs obj) {
      return this.Equals(obj, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Check if this value object is equal a given object s.
    /// </summary>
    /// <param name="obj">Another object.</param>
    /// <returns>true if obj is a SourceDurationMs and is equal to the current BraveBex.SourceDurationMs; otherwise, false.</returns>
    public sealed override bool Equals(object obj) {
      return this.Equals(obj as global::BraveBex.PowerTransitionModule.Types.SourceDurationMs);
    }
  }

  /// <summary>
  /// Another one-long wrapper with the same members and the same null and type rules as the classes
  /// above.
  /// </summary>
  [global::System.Serializable, global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
  [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
  public sealed class TimeToUsableMs : global::System.IEquatable<TimeToUsableMs>, global::System.Collections.IStructuralEquatable, global::System.IComparable<TimeToUsableMs>, global::System.IComparable, global::System.Collections.IStructuralComparable {
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly long item;
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TimeToUsableMs))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal TimeToUsableMs(long item) : base() {
      this.item = item;
    }
    /// <summary>
    /// Accepts any long, including 0 and long.MaxValue. Each call allocates a new object, and == on
    /// this class compares references, so two separately built instances with equal values are ==
    /// false but Equals true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static TimeToUsableMs NewTimeToUsableMs(long item) {
      return new TimeToUsableMs(item);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long Item {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      get {
        return item;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int Tag {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      get {
        return 0;
      }
    }
    [global::System.Runtime.CompilerServices.SpecialName, global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal object __DebugDisplay() {
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<global::BraveBex.PowerTransitionModule.Types.TimeToUsableMs,string>,Unit,string,string,string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
    }
    public override string ToString() {
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<global::BraveBex.PowerTransitionModule.Types.TimeToUsableMs,string>,Unit,string,string,global::BraveBex.PowerTransitionModule.Types.TimeToUsableMs>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }
    /// <summary>
    /// For 0 against -1 the result is 1 - 0 = 1; for -1 against 0 it is 0 - 1 = -1.
    /// </summary>
    public int CompareTo(global::BraveBex.PowerTransitionModule.Types.TimeToUsableMs obj) {
      var this_as_sy = this;
      if((obj is null) == false)
      {
        var c = (this_as_sy.item > obj.item ? 1 : 0) - (this_as_sy.item < obj.item ? 1 : 0);
        return c;
      } else {
        return 1;
      }
    }
    public int CompareTo(object obj) {
      return this.CompareTo((global::BraveBex.PowerTransitionModule.Types.TimeToUsableMs)obj);
    }
    /// <summary>
    /// Reached when F# structural comparison, or a caller holding an IStructuralComparable, sorts
    /// these values; the result matches the typed CompareTo.
    /// </summary>
    public int CompareTo(object obj, global::System.Collections.IComparer comp) {
      var this_as_sy = this;
      if((((global::BraveBex.PowerTransitionModule.Types.TimeToUsableMs)obj) is null) == false)
      {
        global::BraveBex.PowerTransitionModule.Types.TimeToUsableMs other_as_sy = (global::BraveBex.PowerTransitionModule.Types.TimeToUsableMs)obj;
        var c = (this_as_sy.item > other_as_sy.item ? 1 : 0) - (this_as_sy.item < other_as_sy.item ? 1 : 0);
        return c;
      } else {
        return 1;
      }
    }
    /// <summary>
    /// For long.MaxValue the low half is -1 and the high half is 2147483647, whose XOR is
    /// -2147483648. Adding -1640531527 wraps in the default unchecked context to 506952121.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      var this_as_sy = this;
      if(this is null)
      {
        return 0;
      } else {
        var hash = 0;
        {
          hash = -1640531527+(((int)this_as_sy.Item^(int)(this_as_sy.Item >> 32))+((hash << 6)+(hash>>2)));
          return hash;
        }
      }
    }
    /// <summary>
    /// Calculate the hash code of <see cref="global::BraveBex.PowerTransitionModule.Types.TimeToUsableMs" />
    /// based on <see cref="global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer" />.
    /// </summary>
    /// <returns>A hash code for the current <see cref="global::BraveBex.PowerTransitionModule.Types.TimeToUsableMs" />.</returns>
    public sealed override int GetHashCode() {
      return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Both instances must be non-null and hold the same long for a true result.
    /// </summary>
    public bool Equals(global::BraveBex.PowerTransitionModule.Types.TimeToUsableMs obj, global::System.Collections.IEqualityComparer comp) {
      var this_as_sy = this;
      if(this is null)
      {
        return (obj is null);
      } else {
        if((obj is null) == false)
        {
          global::BraveBex.PowerTransitionModule.Types.TimeToUsableMs other_as_sy = obj;
          return this_as_sy.Item == other_as_sy.Item;
        } else {
          return false;
        }
      }
    }
    /// <summary>
    /// A null or foreign-typed argument gives false rather than throwing.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      var other_as_sy = obj as global::BraveBex.PowerTransitionModule.Types.TimeToUsableMs;
      if((other_as_sy is null) == false)
      {
        return this.Equals(other_as_sy, comp);
      }
      return false;
    }
    public bool Equals(global::BraveBex.PowerTransitionModule.Types.TimeToUsableMs obj) {
      return this.Equals(obj, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Check if this value object is equal a given object s.
    /// </summary>
    /// <param name="obj">Another object.</param>
    /// <returns>true if obj is a TimeToUsableMs and is equal to the current BraveBex.TimeToUsableMs; otherwise, false.</returns>
    public sealed override bool Equals(object obj) {
      return this.Equals(obj as global::BraveBex.PowerTransitionModule.Types.TimeToUsableMs);
    }
  }

  /// <summary>
  /// One-long wrapper with the same members as the classes above, so instances can serve as
  /// dictionary keys or be sorted directly.
  /// </summary>
  [global::System.Serializable, global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
  [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
  public sealed class SettleDurationMs : global::System.IEquatable<SettleDurationMs>, global::System.Collections.IStructuralEquatable, global::System.IComparable<SettleDurationMs>, global::System.IComparable, global::System.Collections.IStructuralComparable {
    /// <summary>
    /// Set once by the constructor and never written again.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly long item;
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SettleDurationMs))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal SettleDurationMs(long item) : base() {
      this.item = item;
    }
    /// <summary>
    /// Stores the given long unchanged, with no check on sign or size.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static SettleDurationMs NewSettleDurationMs(long item) {
      return new SettleDurationMs(item);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long Item {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      get {
        return item;
      }
    }
    /// <summary>
    /// Every instance reports 0, since there is one case.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int Tag {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      get {
        return 0;
      }
    }
    /// <summary>
    /// Debugger text built from the shared debug format key, applied to this instance.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName, global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal object __DebugDisplay() {
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<global::BraveBex.PowerTransitionModule.Types.SettleDurationMs,string>,Unit,string,string,string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
    }
    public override string ToString() {
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<global::BraveBex.PowerTransitionModule.Types.SettleDurationMs,string>,Unit,string,string,global::BraveBex.PowerTransitionModule.Types.SettleDurationMs>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }
    /// <summary>
    /// For 1500 against 1499 the result is 1 - 0 = 1; a null argument gives 1.
    /// </summary>
    public int CompareTo(global::BraveBex.PowerTransitionModule.Types.SettleDurationMs obj) {
      var this_as_sy = this;
      if((obj is null) == false)
      {
        var c = (this_as_sy.item > obj.item ? 1 : 0) - (this_as_sy.item < obj.item ? 1 : 0);
        return c;
      } else {
        return 1;
      }
    }
    public int CompareTo(object obj) {
      return this.CompareTo((global::BraveBex.PowerTransitionModule.Types.SettleDurationMs)obj);
    }
    /// <summary>
    /// A non-matching type throws InvalidCastException at the cast; null returns 1.
    /// </summary>
    public int CompareTo(object obj, global::System.Collections.IComparer comp) {
      var this_as_sy = this;
      if((((global::BraveBex.PowerTransitionModule.Types.SettleDurationMs)obj) is null) == false)
      {
        global::BraveBex.PowerTransitionModule.Types.SettleDurationMs other_as_sy = (global::BraveBex.PowerTransitionModule.Types.SettleDurationMs)obj;
        var c = (this_as_sy.item > other_as_sy.item ? 1 : 0) - (this_as_sy.item < other_as_sy.item ? 1 : 0);
        return c;
      } else {
        return 1;
      }
    }
    /// <summary>
    /// For Item 1000 the fold is 1000 and the hash is -1640530527. For Item -1000 the halves are
    /// -1000 and -1, the fold is 999 and the hash is -1640530528.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      var this_as_sy = this;
      if(this is null)
      {
        return 0;
      } else {
        var hash = 0;
        {
          hash = -1640531527+(((int)this_as_sy.Item^(int)(this_as_sy.Item >> 32))+((hash << 6)+(hash>>2)));
          return hash;
        }
      }
    }
    /// <summary>
    /// Calculate the hash code of <see cref="global::BraveBex.PowerTransitionModule.Types.SettleDurationMs" />
    /// based on <see cref="global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer" />.
    /// </summary>
    /// <returns>A hash code for the current <see cref="global::BraveBex.PowerTransitionModule.Types.SettleDurationMs" />.</returns>
    public sealed override int GetHashCode() {
      return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Matches on the stored long alone, so two instances built from the same value are equal.
    /// </summary>
    public bool Equals(global::BraveBex.PowerTransitionModule.Types.SettleDurationMs obj, global::System.Collections.IEqualityComparer comp) {
      var this_as_sy = this;
      if(this is null)
      {
        return (obj is null);
      } else {
        if((obj is null) == false)
        {
          global::BraveBex.PowerTransitionModule.Types.SettleDurationMs other_as_sy = obj;
          return this_as_sy.Item == other_as_sy.Item;
        } else {
          return false;
        }
      }
    }
    /// <summary>
    /// Returns false for null or any other type without throwing.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      var other_as_sy = obj as global::BraveBex.PowerTransitionModule.Types.SettleDurationMs;
      if((other_as_sy is null) == false)
      {
        return this.Equals(other_as_sy, comp);
      }
      return false;
    }
    public bool Equals(global::BraveBex.PowerTransitionModule.Types.SettleDurationMs obj) {
      return this.Equals(obj, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Check if this value object is equal a given object s.
    /// </summary>
    /// <param name="obj">Another object.</param>
    /// <returns>true if obj is a SettleDurationMs and is equal to the current BraveBex.SettleDurationMs; otherwise, false.</returns>
    public sealed override bool Equals(object obj) {
      return this.Equals(obj as global::BraveBex.PowerTransitionModule.Types.SettleDurationMs);
    }
  }

  /// <summary>
  /// Last of the one-long wrappers, with the same members and rules.
  /// </summary>
  [global::System.Serializable, global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
  [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
  public sealed class InactiveDurationMs : global::System.IEquatable<InactiveDurationMs>, global::System.Collections.IStructuralEquatable, global::System.IComparable<InactiveDurationMs>, global::System.IComparable, global::System.Collections.IStructuralComparable {
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly long item;
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(InactiveDurationMs))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal InactiveDurationMs(long item) : base() {
      this.item = item;
    }
    /// <summary>
    /// Stores the given long as is; values such as 0 or long.MinValue are kept unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static InactiveDurationMs NewInactiveDurationMs(long item) {
      return new InactiveDurationMs(item);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long Item {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      get {
        return item;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int Tag {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      get {
        return 0;
      }
    }
    [global::System.Runtime.CompilerServices.SpecialName, global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal object __DebugDisplay() {
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<global::BraveBex.PowerTransitionModule.Types.InactiveDurationMs,string>,Unit,string,string,string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
    }
    public override string ToString() {
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<global::BraveBex.PowerTransitionModule.Types.InactiveDurationMs,string>,Unit,string,string,global::BraveBex.PowerTransitionModule.Types.InactiveDurationMs>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }
    /// <summary>
    /// For long.MaxValue against long.MinValue the result is 1 - 0 = 1, the correct sign even
    /// though subtracting the two longs would overflow.
    /// </summary>
    public int CompareTo(global::BraveBex.PowerTransitionModule.Types.InactiveDurationMs obj) {
      var this_as_sy = this;
      if((obj is null) == false)
      {
        var c = (this_as_sy.item > obj.item ? 1 : 0) - (this_as_sy.item < obj.item ? 1 : 0);
        return c;
      } else {
        return 1;
      }
    }
    /// <summary>
    /// An argument of another type throws InvalidCastException from this cast.
    /// </summary>
    public int CompareTo(object obj) {
      return this.CompareTo((global::BraveBex.PowerTransitionModule.Types.InactiveDurationMs)obj);
    }
    public int CompareTo(object obj, global::System.Collections.IComparer comp) {
      var this_as_sy = this;
      if((((global::BraveBex.PowerTransitionModule.Types.InactiveDurationMs)obj) is null) == false)
      {
        global::BraveBex.PowerTransitionModule.Types.InactiveDurationMs other_as_sy = (global::BraveBex.PowerTransitionModule.Types.InactiveDurationMs)obj;
        var c = (this_as_sy.item > other_as_sy.item ? 1 : 0) - (this_as_sy.item < other_as_sy.item ? 1 : 0);
        return c;
      } else {
        return 1;
      }
    }
    /// <summary>
    /// For Item 4294967296 the low half is 0 and the high half is 1, so the fold is 1 and the hash
    /// is -1640531526, the same as for Item 1.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      var this_as_sy = this;
      if(this is null)
      {
        return 0;
      } else {
        var hash = 0;
        {
          hash = -1640531527+(((int)this_as_sy.Item^(int)(this_as_sy.Item >> 32))+((hash << 6)+(hash>>2)));
          return hash;
        }
      }
    }
    /// <summary>
    /// Calculate the hash code of <see cref="global::BraveBex.PowerTransitionModule.Types.InactiveDurationMs" />
    /// based on <see cref="global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer" />.
    /// </summary>
    /// <returns>A hash code for the current <see cref="global::BraveBex.PowerTransitionModule.Types.InactiveDurationMs" />.</returns>
    public sealed override int GetHashCode() {
      return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// A null argument gives false; otherwise the stored longs are compared with ==.
    /// </summary>
    public bool Equals(global::BraveBex.PowerTransitionModule.Types.InactiveDurationMs obj, global::System.Collections.IEqualityComparer comp) {
      var this_as_sy = this;
      if(this is null)
      {
        return (obj is null);
      } else {
        if((obj is null) == false)
        {
          global::BraveBex.PowerTransitionModule.Types.InactiveDurationMs other_as_sy = obj;
          return this_as_sy.Item == other_as_sy.Item;
        } else {
          return false;
        }
      }
    }
    /// <summary>
    /// Any argument that is not an InactiveDurationMs gives false.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      var other_as_sy = obj as global::BraveBex.PowerTransitionModule.Types.InactiveDurationMs;
      if((other_as_sy is null) == false)
      {
        return this.Equals(other_as_sy, comp);
      }
      return false;
    }
    public bool Equals(global::BraveBex.PowerTransitionModule.Types.InactiveDurationMs obj) {
      return this.Equals(obj, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Check if this value object is equal a given object s.
    /// </summary>
    /// <param name="obj">Another object.</param>
    /// <returns>true if obj is a InactiveDurationMs and is equal to the current BraveBex.InactiveDurationMs; otherwise, false.</returns>
    public sealed override bool Equals(object obj) {
      return this.Equals(obj as global::BraveBex.PowerTransitionModule.Types.InactiveDurationMs);
    }
  }

  /// <summary>
  /// Wraps one bool instead of a long. The members follow the same pattern, but ordering and
  /// hashing map false to 0 and true to 1.
  /// </summary>
  [global::System.Serializable, global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
  [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
  public sealed class CleanTransition : global::System.IEquatable<CleanTransition>, global::System.Collections.IStructuralEquatable, global::System.IComparable<CleanTransition>, global::System.IComparable, global::System.Collections.IStructuralComparable {
    /// <summary>
    /// The only state; readonly, so the flag cannot change after construction.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly bool item;
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CleanTransition))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal CleanTransition(bool item) : base() {
      this.item = item;
    }
    /// <summary>
    /// Only two distinct values exist, yet each call allocates a new instance, so compare with
    /// Equals, not ==, which on this class compares references.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static CleanTransition NewCleanTransition(bool item) {
      return new CleanTransition(item);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Item {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      get {
        return item;
      }
    }
    /// <summary>
    /// Always 0, as in the long wrappers.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int Tag {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      get {
        return 0;
      }
    }
    [global::System.Runtime.CompilerServices.SpecialName, global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal object __DebugDisplay() {
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<global::BraveBex.PowerTransitionModule.Types.CleanTransition,string>,Unit,string,string,string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
    }
    public override string ToString() {
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<global::BraveBex.PowerTransitionModule.Types.CleanTransition,string>,Unit,string,string,global::BraveBex.PowerTransitionModule.Types.CleanTransition>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }
    /// <summary>
    /// false sorts before true: true against false gives 1 - 0 = 1, false against true gives 0 - 1
    /// = -1, and equal flags give 0. A null argument gives 1.
    /// </summary>
    public int CompareTo(global::BraveBex.PowerTransitionModule.Types.CleanTransition obj) {
      var this_as_sy = this;
      if((obj is null) == false)
      {
        var c = (this_as_sy.item ? 1 : 0) - (obj.item ? 1 : 0);
        return c;
      } else {
        return 1;
      }
    }
    public int CompareTo(object obj) {
      return this.CompareTo((global::BraveBex.PowerTransitionModule.Types.CleanTransition)obj);
    }
    /// <summary>
    /// Same ordering through IStructuralComparable; a foreign type throws at the cast and null
    /// returns 1.
    /// </summary>
    public int CompareTo(object obj, global::System.Collections.IComparer comp) {
      var this_as_sy = this;
      if((((global::BraveBex.PowerTransitionModule.Types.CleanTransition)obj) is null) == false)
      {
        global::BraveBex.PowerTransitionModule.Types.CleanTransition other_as_sy = (global::BraveBex.PowerTransitionModule.Types.CleanTransition)obj;
        var c = (this_as_sy.item ? 1 : 0) - (other_as_sy.item ? 1 : 0);
        return c;
      } else {
        return 1;
      }
    }
    /// <summary>
    /// The hash is -1640531527 for false and -1640531526 for true, since the bool becomes 0 or 1
    /// before the constant is added; there is no 64-bit fold here.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      var this_as_sy = this;
      if(this is null)
      {
        return 0;
      } else {
        var hash = 0;
        {
          hash = -1640531527+((this_as_sy.Item ? 1 : 0)+((hash << 6)+(hash>>2)));
          return hash;
        }
      }
    }
    /// <summary>
    /// Calculate the hash code of <see cref="global::BraveBex.PowerTransitionModule.Types.CleanTransition" />
    /// based on <see cref="global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer" />.
    /// </summary>
    /// <returns>A hash code for the current <see cref="global::BraveBex.PowerTransitionModule.Types.CleanTransition" />.</returns>
    public sealed override int GetHashCode() {
      return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Equality is plain bool ==, so NewCleanTransition(true) equals every other instance holding
    /// true.
    /// </summary>
    public bool Equals(global::BraveBex.PowerTransitionModule.Types.CleanTransition obj, global::System.Collections.IEqualityComparer comp) {
      var this_as_sy = this;
      if(this is null)
      {
        return (obj is null);
      } else {
        if((obj is null) == false)
        {
          global::BraveBex.PowerTransitionModule.Types.CleanTransition other_as_sy = obj;
          return this_as_sy.Item == other_as_sy.Item;
        } else {
          return false;
        }
      }
    }
    /// <summary>
    /// Any argument that is not a CleanTransition gives false without throwing.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      var other_as_sy = obj as global::BraveBex.PowerTransitionModule.Types.CleanTransition;
      if((other_as_sy is null) == false)
      {
        return this.Equals(other_as_sy, comp);
      }
      return false;
    }
    public bool Equals(global::BraveBex.PowerTransitionModule.Types.CleanTransition obj) {
      return this.Equals(obj, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Check if this value object is equal a given object s.
    /// </summary>
    /// <param name="obj">Another object.</param>
    /// <returns>true if obj is a CleanTransition and is equal to the current BraveBex.CleanTransition; otherwise, false.</returns>
    public sealed override bool Equals(object obj) {
      return this.Equals(obj as global::BraveBex.PowerTransitionModule.Types.CleanTransition);
    }
  }
  }
}
