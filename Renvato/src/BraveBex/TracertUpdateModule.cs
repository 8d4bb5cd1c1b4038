/*
 * Defines the static companion of the TracertUpdate protobuf message and the Update union that
 * message carries. The companion has a factory for an empty message, and accessors that forward
 * the default instance, the parser and the field numbers of round_result, error and complete to
 * DefaultFactories. Callers build an Update through NewRoundResult, NewError or NewComplete,
 * because the case constructors are internal, and tell cases apart with the IsX checks or Tag.
 * Equality and hashing first compare or fold in the case tag and then defer to the wrapped item,
 * so two Updates match only when both the case and the item match.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace BraveBex {
/// <summary>
/// Marked as an F# module, so F# callers see these static members as module functions and values
/// rather than class members.
/// </summary>
[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
public static class TracertUpdateModule {

  /// <summary>
  /// Builds a new TracertUpdate on every call, passing null as the first constructor argument and
  /// ValueNone for the Update, so no union case is set. DefaultValue, by contrast, returns whatever
  /// DefaultFactories holds.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static global::BraveBex.TracertUpdate empty() { return new global::BraveBex.TracertUpdate(null, global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.TracertUpdateModule.Types.Update>.ValueNone); }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  internal static global::BraveBex.TracertUpdate DefaultValue {
    // Internal, so only this assembly reads it. The value comes entirely from DefaultFactories.
    get { return global::Renvato.Protocol.DefaultFactories.TracertUpdateDefaultValue; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static global::Google.Protobuf.MessageParser<global::BraveBex.TracertUpdate> Parser {
    // Reads Value from the parser holder in DefaultFactories on each access. When and how the
    // parser is created is decided there, not here.
    get { return global::Renvato.Protocol.DefaultFactories.TracertUpdateParser.Value; }
  }

  /// <summary>Field number for the "round_result" field.</summary>
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int RoundResultFieldNumber {
    // The number is read from DefaultFactories rather than written as a literal, so a change there
    // reaches every caller of this property.
    get { return global::Renvato.Protocol.DefaultFactories.TracertUpdateRoundResultFieldNumber; }
  }

  /// <summary>Field number for the "error" field.</summary>
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int ErrorFieldNumber {
    // Forwards to DefaultFactories, like the other field-number properties.
    get { return global::Renvato.Protocol.DefaultFactories.TracertUpdateErrorFieldNumber; }
  }

  /// <summary>Field number for the "complete" field.</summary>
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int CompleteFieldNumber {
    // Forwards to DefaultFactories, like the other field-number properties.
    get { return global::Renvato.Protocol.DefaultFactories.TracertUpdateCompleteFieldNumber; }
  }

  /// <summary>
  /// Holds the message's nested types, following the Google.Protobuf C# layout in which a message's
  /// nested types sit under a class named Types.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class Types {
    /// <summary>
    /// The SumType mapping marks Update as an F# union: the abstract base has one subclass per
    /// case, and each subclass wraps one payload.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    public abstract class Update : global::System.IEquatable<global::BraveBex.TracertUpdateModule.Types.Update>, global::System.Collections.IStructuralEquatable {
      /// <summary>
      /// The constructor is internal, so code outside this assembly cannot add cases. Tag,
      /// GetHashCode and both Equals overloads treat any instance that is neither Complete nor
      /// Error as RoundResult, so a new case would have to be added to all of them.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.TracertUpdateModule.Types.Update))]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal Update() { }

      /// <summary>
      /// Case index 0 agrees with the Tag value and with the case index in RoundResult.Item's field
      /// mapping. The item is stored as given, with no null check.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static global::BraveBex.TracertUpdateModule.Types.Update NewRoundResult(global::BraveBex.TracertRoundResult item) { return new global::BraveBex.TracertUpdateModule.Types.Update.RoundResult(item); }
      /// <summary>
      /// Hidden from debugger browsing so the watch window shows the case, not a column of flags.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool IsRoundResult {
        // A plain type test. It is true only for RoundResult or a type derived from it.
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get { return this is global::BraveBex.TracertUpdateModule.Types.Update.RoundResult; }
      }

      /// <summary>
      /// Case index 1, which Tag reports for Error.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static global::BraveBex.TracertUpdateModule.Types.Update NewError(global::BraveBex.TracertError item) { return new global::BraveBex.TracertUpdateModule.Types.Update.Error(item); }
      /// <summary>
      /// Hidden from debugger browsing, like the other case flags.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool IsError {
        // A plain type test against the Error case.
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get { return this is global::BraveBex.TracertUpdateModule.Types.Update.Error; }
      }

      /// <summary>
      /// Case index 2, which Tag reports for Complete.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static global::BraveBex.TracertUpdateModule.Types.Update NewComplete(global::BraveBex.TracertComplete item) { return new global::BraveBex.TracertUpdateModule.Types.Update.Complete(item); }
      /// <summary>
      /// Hidden from debugger browsing, like the other case flags.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool IsComplete {
        // A plain type test against the Complete case.
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get { return this is global::BraveBex.TracertUpdateModule.Types.Update.Complete; }
      }

      /// <summary>
      /// Exposes the case as a number that matches the UnionCase indices: 0 for RoundResult, 1 for
      /// Error, 2 for Complete.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Tag {
        // The tests run Complete first, then Error, and fall back to 0. For example, an Error
        // instance fails the first test and yields 1, while a RoundResult fails both tests and
        // yields 0.
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get { return this is global::BraveBex.TracertUpdateModule.Types.Update.Complete ? 2 : this is global::BraveBex.TracertUpdateModule.Types.Update.Error ? 1 : 0; }
      }

      /// <summary>
      /// The DebuggerDisplay attributes call this through "{__DebugDisplay(),nq}", where nq stops
      /// the debugger from adding quotes. The F# printf format string is fetched from
      /// ResourceDecoder by a numeric key and applied to this instance.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal object __DebugDisplay() { return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.TracertUpdateModule.Types.Update, string>, Microsoft.FSharp.Core.Unit, string, string, string>(global::ResourceDecoder.LookupString(-1293242284))).Invoke(this); }
      /// <summary>
      /// Uses the same printf mechanism as __DebugDisplay, with a different resource key and a
      /// format type whose final argument is the Update itself.
      /// </summary>
      public override string ToString() { return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.TracertUpdateModule.Types.Update, string>, Microsoft.FSharp.Core.Unit, string, string, global::BraveBex.TracertUpdateModule.Types.Update>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this); }

      /// <summary>
      /// The structural hash that IStructuralEquatable requires. It combines the wrapped item's
      /// hash, computed with the same comparer, with a value derived from the case tag, so equal
      /// items under different cases usually hash apart.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
        if (this == null) return 0;
        else {
          // Each branch sets this local to its case number before mixing it in, matching the
          // values Tag returns.
          var union_tag_as_int32 = 0;
          switch (this) {
            case global::BraveBex.TracertUpdateModule.Types.Update.Error error:
              union_tag_as_int32 = 1;
              // For Error the tag is 1, so (1 << 6) + (1 >> 2) = 64 + 0 = 64, and the hash is
              // -1640531527 + (itemHash + 64). Under C#'s default unchecked arithmetic, overflow
              // wraps instead of throwing.
              return -1640531527 + (error.item.GetHashCode(comp) + ((union_tag_as_int32 << 6) + (union_tag_as_int32 >> 2)));
            case global::BraveBex.TracertUpdateModule.Types.Update.Complete complete:
              union_tag_as_int32 = 2;
              // For Complete the tag is 2, so (2 << 6) + (2 >> 2) = 128 + 0 = 128 is added to the
              // item hash before the constant.
              return -1640531527 + (complete.item.GetHashCode(comp) + ((union_tag_as_int32 << 6) + (union_tag_as_int32 >> 2)));
            default:
              // Reached for every instance that is not Error or Complete. The cast succeeds for
              // RoundResult and throws InvalidCastException for any other type.
              var roundResult = (global::BraveBex.TracertUpdateModule.Types.Update.RoundResult) this;
              union_tag_as_int32 = 0;
              // The tag is 0, so the tag term is 0 and the result is just -1640531527 + itemHash.
              return -1640531527 + (roundResult.item.GetHashCode(comp) + ((union_tag_as_int32 << 6) + (union_tag_as_int32 >> 2)));
          }
        }
      }

      /// <summary>
      /// Sealed so that the cases cannot override it, which keeps hashing in step with the sealed
      /// Equals. It delegates to the comparer overload using F#'s generic equality comparer.
      /// </summary>
      public sealed override int GetHashCode() { return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
      /// <summary>
      /// Structural equality under a caller-supplied comparer, which is passed down to the item's
      /// Equals.
      /// </summary>
      public bool Equals(global::BraveBex.TracertUpdateModule.@Types.Update obj, global::System.Collections.IEqualityComparer comp) {
        if (this == null) return obj == null;
        else if (obj != null) {
          // Computes the tag inline, the same way as the Tag property.
          int this_tag_as_int32;
          this_tag_as_int32 = this is global::BraveBex.TracertUpdateModule.Types.Update.Complete ? 2 : this is global::BraveBex.TracertUpdateModule.Types.Update.Error ? 1 : 0;
          int obj_tag_as_int32;
          obj_tag_as_int32 = obj is global::BraveBex.TracertUpdateModule.Types.Update.Complete ? 2 : obj is global::BraveBex.TracertUpdateModule.Types.Update.Error ? 1 : 0;
          // When the cases differ the result is false even if the items would compare equal. For
          // example, an Error and a Complete never match.
          if (this_tag_as_int32 == obj_tag_as_int32) {
            switch (this) {
              case global::BraveBex.TracertUpdateModule.Types.Update.Error thisError:
                // Casting obj is sound here because the tags matched, so obj is the same case as
                // this.
                return thisError.item.Equals(((global::BraveBex.TracertUpdateModule.Types.Update.Error) obj).item, comp);
              case global::BraveBex.TracertUpdateModule.Types.Update.Complete thisComplete:
                return thisComplete.item.Equals(((global::BraveBex.TracertUpdateModule.Types.Update.Complete) obj).item, comp);
              default:
                // Both sides are RoundResult at this point, since neither tag was 1 or 2.
                return ((global::BraveBex.TracertUpdateModule.Types.Update.RoundResult) this).item.Equals(((global::BraveBex.TracertUpdateModule.Types.Update.RoundResult) obj).item, comp);
            }
          }
          else return false;
        }
        else return false;
      }

      /// <summary>
      /// The object-typed entry point of IStructuralEquatable. A null, or anything that is not an
      /// Update, yields false before any tag comparison.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
        global::BraveBex.TracertUpdateModule.Types.Update x = this;
        global::BraveBex.TracertUpdateModule.Types.Update y = obj as global::BraveBex.TracertUpdateModule.Types.Update;
        // ReferenceEquals is used so that the null test cannot reach an overloaded operator.
        if (!ReferenceEquals(y, null)) return x.Equals(y, comp);
        else return false;
      }

      /// <summary>
      /// The IEquatable path follows the same tag-then-item steps as the comparer overload, but
      /// calls each item's own single-argument Equals, with no comparer.
      /// </summary>
      public bool Equals(global::BraveBex.TracertUpdateModule.@Types.Update obj) {
        if (this == null) return obj == null;
        else if (obj != null) {
          int this_tag_as_int32;
          this_tag_as_int32 = this is global::BraveBex.TracertUpdateModule.Types.Update.Complete ? 2 : this is global::BraveBex.TracertUpdateModule.Types.Update.Error ? 1 : 0;
          int obj_tag_as_int32;
          obj_tag_as_int32 = obj is global::BraveBex.TracertUpdateModule.Types.Update.Complete ? 2 : obj is global::BraveBex.TracertUpdateModule.Types.Update.Error ? 1 : 0;
          // Differing cases short-circuit to false, exactly as in the comparer overload.
          if (this_tag_as_int32 == obj_tag_as_int32) {
            switch (this) {
              case global::BraveBex.TracertUpdateModule.Types.Update.Error thisError:
                // The cast is sound because the tags matched, as in the comparer overload.
                return thisError.item.Equals(((global::BraveBex.TracertUpdateModule.Types.Update.Error) obj).item);
              case global::BraveBex.TracertUpdateModule.Types.Update.Complete thisComplete:
                return thisComplete.item.Equals(((global::BraveBex.TracertUpdateModule.Types.Update.Complete) obj).item);
              default:
                // Both sides are RoundResult at this point, since neither tag was 1 or 2.
                return ((global::BraveBex.TracertUpdateModule.Types.Update.RoundResult) this).item.Equals(((global::BraveBex.TracertUpdateModule.Types.Update.RoundResult) obj).item);
            }
          }
          else return false;
        }
        else return false;
      }

      /// <summary>
      /// Sealed, and it routes through the typed Equals, so object equality, IEquatable equality
      /// and the sealed GetHashCode all agree. Non-Update arguments yield false.
      /// </summary>
      public sealed override bool Equals(object obj) {
        global::BraveBex.TracertUpdateModule.Types.Update x = this;
        global::BraveBex.TracertUpdateModule.Types.Update y = obj as global::BraveBex.TracertUpdateModule.Types.Update;
        if (!ReferenceEquals(y, null)) return x.Equals(y);
        else return false;
      }


      /// <summary>
      /// The case for tag 2. The class is public so callers can type-test or pattern-match on it,
      /// but only NewComplete creates instances from outside this assembly.
      /// </summary>
      [global::System.Serializable]
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(global::BraveBex.TracertUpdateModule.@Types.Update.CompleteDebugView))]
      [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      public class Complete : global::BraveBex.TracertUpdateModule.Types.Update {
        /// <summary>
        /// Stores the payload as given, with no null check. A null item would make hashing and
        /// equality throw when they call into it.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.TracertUpdateModule.Types.Update))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal Complete(global::BraveBex.TracertComplete item) : base() {
          this.item = item;
        }

        /// <summary>
        /// Readonly, so the case cannot change after construction. It is hidden from the debugger
        /// because Item and CompleteDebugView expose the same value.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::BraveBex.TracertComplete item;
        /// <summary>
        /// The field mapping (2, 0) names union case 2, field 0, which is how F# finds this value
        /// as the case's single field.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::BraveBex.TracertComplete Item {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get { return this.item; }
        }
      }

      /// <summary>
      /// The debugger type proxy for Complete. It shows only Item instead of the raw private field.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class CompleteDebugView {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::BraveBex.TracertUpdateModule.Types.Update.@Complete _obj;
        /// <summary>
        /// Keeps a reference to the inspected case for the debugger to read.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.TracertUpdateModule.Types.Update))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CompleteDebugView(global::BraveBex.TracertUpdateModule.Types.Update.@Complete obj) {
          this._obj = obj;
        }

        /// <summary>
        /// Reads the wrapped field straight from the inspected instance, with the same case and
        /// field mapping as Complete.Item.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::BraveBex.TracertComplete Item {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get { return this._obj.item; }
        }
      }

      /// <summary>
      /// The case for tag 1. Only NewError creates instances from outside this assembly.
      /// </summary>
      [global::System.Serializable]
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(global::BraveBex.TracertUpdateModule.@Types.Update.ErrorDebugView))]
      [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      public class Error : global::BraveBex.TracertUpdateModule.Types.Update {
        /// <summary>
        /// Stores the payload as given, with no null check, as Complete does.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.TracertUpdateModule.Types.Update))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal Error(global::BraveBex.TracertError item) : base() {
          this.item = item;
        }

        /// <summary>
        /// Readonly, and hidden from the debugger in favour of Item and ErrorDebugView.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::BraveBex.TracertError item;
        /// <summary>
        /// The field mapping (1, 0) names union case 1, field 0.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::BraveBex.TracertError Item {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get { return this.item; }
        }
      }

      /// <summary>
      /// The debugger type proxy for Error. It shows only Item.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class ErrorDebugView {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::BraveBex.TracertUpdateModule.Types.Update.@Error _obj;
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.TracertUpdateModule.Types.Update))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ErrorDebugView(global::BraveBex.TracertUpdateModule.Types.Update.@Error obj) {
          this._obj = obj;
        }

        /// <summary>
        /// Reads the wrapped field from the inspected Error.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::BraveBex.TracertError Item {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get { return this._obj.item; }
        }
      }

      /// <summary>
      /// The case for tag 0. It is also the fallback branch in Tag, GetHashCode and both Equals
      /// overloads.
      /// </summary>
      [global::System.Serializable]
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(global::BraveBex.TracertUpdateModule.@Types.Update.RoundResultDebugView))]
      [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      public class RoundResult : global::BraveBex.TracertUpdateModule.Types.Update {
        /// <summary>
        /// Stores the payload as given, with no null check, as the other cases do.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.TracertUpdateModule.Types.Update))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal RoundResult(global::BraveBex.TracertRoundResult item) : base() {
          this.item = item;
        }

        /// <summary>
        /// Readonly, and hidden from the debugger in favour of Item and RoundResultDebugView.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::BraveBex.TracertRoundResult item;
        /// <summary>
        /// The field mapping (0, 0) names union case 0, field 0.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::BraveBex.TracertRoundResult Item {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get { return this.item; }
        }
      }

      /// <summary>
      /// The debugger type proxy for RoundResult. It shows only Item.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class RoundResultDebugView {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::BraveBex.TracertUpdateModule.Types.Update.@RoundResult _obj;
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.TracertUpdateModule.Types.Update))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RoundResultDebugView(global::BraveBex.TracertUpdateModule.Types.Update.@RoundResult obj) {
          this._obj = obj;
        }

        /// <summary>
        /// Reads the wrapped field from the inspected RoundResult.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::BraveBex.TracertRoundResult Item {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get { return this._obj.item; }
        }
      }
    }
  }

}
}
#endregion
#endregion Designer generated code
