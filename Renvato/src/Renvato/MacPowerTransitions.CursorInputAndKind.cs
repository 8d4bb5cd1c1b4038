/*
 * Models cursor input as a closed set of cases and a cursor kind as a small tagged value.
 * CursorInput has three cases, missing, invalid and valid, and only the valid case carries an
 * encoded string and a CursorCheckpoint. Equality, ordering and hashing on CursorInput look at the
 * case tag first; for two Valid values they then compare the encoded text ordinally and finally
 * the checkpoint. CursorKind carries nothing but an integer tag and compares, equates and hashes
 * by that tag alone. Both types render text through an F# printf formatter built from a format
 * string looked up in StringTable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class MacPowerTransitions {

  internal abstract partial class CursorInput : IComparable<CursorInput>, IEquatable<CursorInput>,
      IComparable, IStructuralComparable, IStructuralEquatable {

    internal static CursorInput Missing2 => Missing;
    internal bool IsMissing => this is CursorInput._Missing;
    internal static CursorInput Invalid2 => Invalid;
    internal bool IsInvalid => this is CursorInput._Invalid;

    internal static CursorInput NewValid(string encoded, CursorCheckpoint checkpoint) {
      return new Valid(encoded, checkpoint);
    }
    internal bool IsValid => this is Valid;
    /// <summary>
    /// Fixes the case order Missing 0 &lt; Invalid 1 &lt; Valid 2; any instance that is neither
    /// Valid nor _Invalid maps to 0, and CompareTo and GetHashCode repeat this same mapping inline.
    /// </summary>
    internal int Tag => this switch { Valid => 2, _Invalid => 1, _ => 0 };

    internal sealed class InvalidDebugView {
      internal CursorInput._Invalid InvalidCase;
      public InvalidDebugView(CursorInput._Invalid invalidCase) {
        InvalidCase = invalidCase;
      }
    }

    internal sealed class MissingDebugView {
      internal CursorInput._Missing MissingCase;
      public MissingDebugView(CursorInput._Missing missingCase) {
        MissingCase = missingCase;
      }
    }

    /// <summary>
    /// Proxy that the debugger uses for Valid, through the DebuggerTypeProxy on that class, so that
    /// the encoded text and the checkpoint show as plain properties.
    /// </summary>
    internal sealed class ValidDebugView {
      internal CursorInput.Valid ValidCase;
      public ValidDebugView(CursorInput.Valid validCase) {
        ValidCase = validCase;
      }
      public string Encoded => ValidCase._encoded;
      public CursorCheckpoint Checkpoint => ValidCase._checkpoint;
    }

    [Serializable]
    [DebuggerTypeProxy(typeof(CursorInput.InvalidDebugView))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    internal sealed class _Invalid : CursorInput { }

    [Serializable]
    [DebuggerTypeProxy(typeof(CursorInput.MissingDebugView))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    internal sealed class _Missing : CursorInput { }

    [Serializable]
    [DebuggerTypeProxy(typeof(CursorInput.ValidDebugView))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    internal sealed class Valid : CursorInput {
      internal readonly string _encoded;
      internal readonly CursorCheckpoint _checkpoint;
      internal Valid(string encoded, CursorCheckpoint checkpoint) {
        _encoded = encoded;
        _checkpoint = checkpoint;
      }
      internal string Encoded => _encoded;
      internal CursorCheckpoint Checkpoint => _checkpoint;
    }
    [DebuggerNonUserCode]
    internal object __DebugDisplay() {
      // Builds an F# printf-style formatter from a format string fetched from StringTable and
      // applies it to this instance; CursorKind's debug display uses the same lookup key, while
      // ToString uses a different one.
      var pf = global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CursorInput, string>>(
        new PrintfFormat<FSharpFunc<CursorInput, string>, Unit, string, string, string>(StringTable.LookupString(-1293242284)));
      return pf.Invoke(this);
    }
    public override string ToString() {
      var pf = global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CursorInput, string>>(
        new PrintfFormat<FSharpFunc<CursorInput, string>, Unit, string, string, CursorInput>(StringTable.LookupString(-1293266506)));
      return pf.Invoke(this);
    }
    /// <summary>
    /// Orders by case tag first, e.g. Valid against Missing returns 2 - 0 = 2; two non-Valid values
    /// with equal tags compare as 0, and a null argument sorts before any instance, giving 1.
    /// </summary>
    public int CompareTo(CursorInput obj) {
      if (this == null) {
        return obj == null ? 0 : -1;
      }
      if (obj == null) {
        return 1;
      }
      var objTag = obj == null ? 0 : (obj is Valid ? 2 : obj is _Invalid ? 1 : 0);
      var tag = this is Valid ? 2 : this is _Invalid ? 1 : 0;
      if (tag != objTag) {
        return tag - objTag;
      }
      if (this is Valid thisV) {
        // The tags are already equal and this is Valid, so obj is Valid too and this cast cannot
        // fail.
        var objV = (Valid)(object)obj;
        IComparer genericComparer = LanguagePrimitives.GenericComparer;
        // Ordinal comparison keeps the order independent of culture; the checkpoint is consulted
        // only when the encoded strings are identical.
        var c = string.CompareOrdinal(thisV._encoded, objV._encoded);
        if (c < 0) return c;
        if (c > 0) return c;
        genericComparer = LanguagePrimitives.GenericComparer;
        return thisV._checkpoint.CompareTo(objV._checkpoint, genericComparer);
      }
      return 0;
    }
    /// <summary>
    /// A non-null argument of another type throws InvalidCastException here; a null argument
    /// reaches the typed overload and yields 1.
    /// </summary>
    public int CompareTo(object obj) => CompareTo((CursorInput)obj);
    /// <summary>
    /// Same ordering as the typed CompareTo, except that the caller's comparer is passed down to
    /// the checkpoint comparison.
    /// </summary>
    public int CompareTo(object obj, IComparer comp) {
      var objTyped = (CursorInput)obj;
      if (this == null) {
        return objTyped == null ? 0 : -1;
      }
      if (objTyped == null) {
        return 1;
      }
      var objTag = objTyped == null ? 0 : (objTyped is Valid ? 2 : objTyped is _Invalid ? 1 : 0);
      var tag = this is Valid ? 2 : this is _Invalid ? 1 : 0;
      if (tag != objTag) {
        return tag - objTag;
      }
      if (this is Valid thisV) {
        var objV = (Valid)(object)objTyped;
        int c = string.CompareOrdinal(thisV._encoded, objV._encoded);
        if (c < 0) return c;
        if (c > 0) return c;
        return thisV._checkpoint.CompareTo(objV._checkpoint, comp);
      }
      return 0;
    }
    /// <summary>
    /// Hashes Valid by mixing its tag with the checkpoint hash and then the string hash. Traced:
    /// num = 2, (2&lt;&lt;6)+(2&gt;&gt;2) = 128, so num = -1640531527 + checkpointHash + 128, and
    /// the mix repeats with the string hash, which is 0 for null. The string uses its default hash
    /// rather than comp. Every other case hashes to its tag, so Missing gives 0 and Invalid gives
    /// 1.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) {
      if (this == null) {
        return 0;
      }
      int num = 0;
      if (this is Valid thisV) {
        num = 2;
        num = -1640531527 + (thisV._checkpoint.GetHashCode(comp) + ((num << 6) + (num >> 2)));
        var str = thisV._encoded;
        num = -1640531527 + (((str == null) ? 0 : str.GetHashCode()) + ((num << 6) + (num >> 2)));
        return num;
      }
      return this is Valid ? 2 : this is _Invalid ? 1 : 0;
    }
    /// <summary>
    /// Delegates with the F# generic equality comparer, so plain and structural hashing give the
    /// same value.
    /// </summary>
    public sealed override int GetHashCode() {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Two values are equal when their tags match; for Valid this also requires ordinal string
    /// equality and checkpoint equality under comp.
    /// </summary>
    internal bool EqualsStructural(CursorInput obj, IEqualityComparer comp) {
      if (this == null) {
        return obj == null;
      }
      if (obj == null) {
        return false;
      }
      if ((this is Valid ? 2 : this is _Invalid ? 1 : 0) == (obj is Valid ? 2 : obj is _Invalid ? 1 : 0)) {
        if (this is Valid thisV) {
          var objV = (Valid)(object)obj;
          if (string.Equals(thisV._encoded, objV._encoded)) {
            return thisV._checkpoint.EqualsWithComparer(objV._checkpoint, comp);
          }
          return false;
        }
        return true;
      }
      return false;
    }
    /// <summary>
    /// A null argument, or one that is not a CursorInput, returns false without reaching the
    /// structural comparison.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp) {
      var that = obj as CursorInput;
      if (that != null) {
        return EqualsStructural(that, comp);
      }
      return false;
    }
    /// <summary>
    /// Follows the same steps as EqualsStructural, but the checkpoints are compared with their own
    /// Equals instead of a supplied comparer.
    /// </summary>
    public bool Equals(CursorInput obj) {
      if (this == null) {
        return obj == null;
      }
      if (obj == null) {
        return false;
      }
      if ((this is Valid ? 2 : this is _Invalid ? 1 : 0) == (obj is Valid ? 2 : obj is _Invalid ? 1 : 0)) {
        if (this is Valid thisV) {
          var objV = (Valid)(object)obj;
          if (string.Equals(thisV._encoded, objV._encoded)) {
            return thisV._checkpoint.Equals(objV._checkpoint);
          }
          return false;
        }
        return true;
      }
      return false;
    }
    public sealed override bool Equals(object obj) {
      var that = obj as CursorInput;
      if (that != null) {
        return Equals(that);
      }
      return false;
    }
  }

  /// <summary>
  /// Two-valued tagged type whose identity is only _tag, so a separately constructed CursorKind(0)
  /// equals, compares and hashes the same as First.
  /// </summary>
  [Serializable]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  internal sealed class CursorKind : IComparable<CursorKind>, IEquatable<CursorKind>,
      IComparable, IStructuralComparable, IStructuralEquatable {

    /// <summary>
    /// Holds 0 for First and 1 for Second; the constructor does not restrict the range.
    /// </summary>
    internal readonly int _tag;
    internal CursorKind(int tag) => _tag = tag;

    internal static readonly CursorKind First = new CursorKind(0);
    internal static CursorKind First2 => First;
    internal bool IsFirst => _tag == 0;
    internal static readonly CursorKind Second = new CursorKind(1);
    internal static CursorKind Second2 => Second;
    internal bool IsSecond => _tag == 1;
    internal int Tag => _tag;
    [DebuggerNonUserCode]
    internal object __DebugDisplay() {
      var pf = global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CursorKind, string>>(
        new PrintfFormat<FSharpFunc<CursorKind, string>, Unit, string, string, string>(StringTable.LookupString(-1293242284)));
      return pf.Invoke(this);
    }
    public override string ToString() {
      var pf = global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CursorKind, string>>(
        new PrintfFormat<FSharpFunc<CursorKind, string>, Unit, string, string, CursorKind>(StringTable.LookupString(-1293266506)));
      return pf.Invoke(this);
    }
    /// <summary>
    /// Returns the tag difference, e.g. Second against First gives 1 - 0 = 1; a null argument gives
    /// 1.
    /// </summary>
    public int CompareTo(CursorKind obj) {
      if (this == null) {
        return obj == null ? 0 : -1;
      }
      if (obj != null) {
        int tag = _tag;
        int objTag = obj._tag;
        return (tag == objTag ? 0 : tag - objTag);
      }
      return 1;
    }
    public int CompareTo(object obj) => CompareTo((CursorKind)obj);
    public int CompareTo(object obj, IComparer comp) {
      // A non-null argument that is not a CursorKind throws InvalidCastException; comp plays no
      // part in the result.
      var objTyped = (CursorKind)obj;
      if (this == null) {
        return objTyped == null ? 0 : -1;
      }
      if (objTyped != null) {
        int tag = _tag;
        int objTag = objTyped._tag;
        return (tag == objTag ? 0 : tag - objTag);
      }
      return 1;
    }
    /// <summary>
    /// The hash is the tag itself, so 0 for First and 1 for Second; comp is not used.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) {
      return this == null ? 0 : _tag;
    }
    public sealed override int GetHashCode() {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Ignores comp, since the tag is the only data to compare.
    /// </summary>
    internal bool EqualsStructural(CursorKind obj, IEqualityComparer comp) {
      if (this == null) {
        return obj == null;
      }
      if (obj != null) {
        return _tag == obj._tag;
      }
      return false;
    }
    public bool Equals(object obj, IEqualityComparer comp) {
      var that = obj as CursorKind;
      if (that != null) {
        return EqualsStructural(that, comp);
      }
      return false;
    }
    public bool Equals(CursorKind obj) {
      if (this == null) {
        return obj == null;
      }
      if (obj != null) {
        return _tag == obj._tag;
      }
      return false;
    }
    public sealed override bool Equals(object obj) {
      var that = obj as CursorKind;
      if (that != null) {
        return Equals(that);
      }
      return false;
    }
  }
}
