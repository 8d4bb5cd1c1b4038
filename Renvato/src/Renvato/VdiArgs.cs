/*
 * Defines the VdiArgs argument cases as a tagged union for the Argu parser. The outer type carries
 * an integer tag, and each payload-carrying case is a subclass whose internal constructor fixes
 * that tag through base(n) and stores its arguments in readonly fields. Argu reads Usage, which
 * picks a help string from StringTable by tag. Equals first compares tags, then casts both sides
 * to the subclass that tag implies and compares the payload. Each subclass is paired with a
 * debug-view class that the debugger shows in place of the instance, exposing the hidden payload
 * fields as plain properties.
 */
using System;

namespace Renvato;

public static partial class CommandTypes
{
public partial class VdiArgs :
  IEquatable<CommandTypes.VdiArgs>,
  global::Argu.IArgParserTemplate
{
  /// <summary>
  /// Argu asks each argument case for this text when it builds help output, so every tag the union
  /// can hold needs a string here.
  /// </summary>
  string global::Argu.IArgParserTemplate.Usage
  {
    get
    {
      // The switch has one arm for each of tags 1 to 16, each returning a different StringTable
      // lookup, so adding a case means adding an arm and a string.
      switch (Tag)
      {
        case 1: return StringTable.LookupString(-1293184678);
        case 2: return StringTable.LookupString(-1293184857);
        case 3: return StringTable.LookupString(-1293184887);
        case 4: return StringTable.LookupString(-1293184810);
        case 5: return StringTable.LookupString(-1293184966);
        case 6: return StringTable.LookupString(-1293185003);
        case 7: return StringTable.LookupString(-1293184907);
        case 8: return StringTable.LookupString(-1293158264);
        case 9: return StringTable.LookupString(-1293163567);
        case 10: return StringTable.LookupString(-1293184930);
        case 11: return StringTable.LookupString(-1293184123);
        case 12: return StringTable.LookupString(-1293184035);
        case 13: return StringTable.LookupString(-1293184241);
        case 14: return StringTable.LookupString(-1293184321);
        case 15: return StringTable.LookupString(-1293184269);
        case 16: return StringTable.LookupString(-1293158304);
        // Tag 0 has no arm of its own: it shares the default arm, so any tag outside 1 to 16 gets
        // the same text as tag 0.
        case 0:
        default:
          return StringTable.LookupString(-1293184758);
      }
    }
  }

  /// <summary>
  /// Equality is structural. Instances with the same tag are equal when their payload fields match.
  /// Different tags are never equal, even if their payloads look alike.
  /// </summary>
  public bool Equals(CommandTypes.VdiArgs obj)
  {
    // The same instance short-circuits to true before any tag or field is read.
    if (object.ReferenceEquals(this, obj))
      return true;

    if (this == null || obj == null)
      // At least one of them is null, and they aren't the same reference.
      return false;

    // This tag check must come before the switch. Each cast below assumes both sides are the same
    // subclass, and without the check an instance of another case would fail the cast.
    if (_tag != obj._tag)
      return false;

    // The casts depend on each subclass constructor passing its own fixed tag to the base, such as
    // VdiDuration with 1 and DumpFrames with 13. If a constructor passed a different number, the
    // matching arm here would cast to the wrong subclass.
    switch (Tag)
    {
      case 0:
        {
          var _unboxed = (VdiArgs.VdiOutput)this;
          var other = (VdiArgs.VdiOutput)obj;
          // The format payload is compared with its own Equals, so equality of OutputType values
          // decides the result here.
          return _unboxed._format.Equals(other._format);
        }
      case 1:
        {
          var _unboxed = (VdiArgs.VdiDuration)this;
          var other = (VdiArgs.VdiDuration)obj;
          // Seconds are plain ints, so 30 against 30 is equal and 30 against 31 is not. No unit
          // conversion or tolerance is applied.
          return _unboxed._seconds == other._seconds;
        }
      case 2:
        {
          var _unboxed = (VdiArgs.VdiCustomName)this;
          var other = (VdiArgs.VdiCustomName)obj;
          // The static string.Equals compares ordinally and accepts nulls: two null names are
          // equal, and null against "a" is not.
          return string.Equals(_unboxed._customName, other._customName);
        }
      case 3:
        {
          var _unboxed = (VdiArgs.VdiTag)this;
          var other = (VdiArgs.VdiTag)obj;
          // Both parts of the pair must match. The key is checked first, and the value is compared
          // only when the keys agree, so ("env","x") and ("env","y") are unequal.
          if (string.Equals(_unboxed._key, other._key))
            return string.Equals(_unboxed._value, other._value);
          return false;
        }
      case 13:
        {
          var _unboxed = (VdiArgs.DumpFrames)this;
          var other = (VdiArgs.DumpFrames)obj;
          // The directory is compared as an exact ordinal string, so paths that differ only in
          // case or a trailing separator count as different.
          return string.Equals(_unboxed._directory, other._directory);
        }
      case 15:
        {
          var _unboxed = (VdiArgs.RefOutput)this;
          var other = (VdiArgs.RefOutput)obj;
          // As with the directory case, the path is compared as a raw string with no
          // normalisation.
          return string.Equals(_unboxed._path, other._path);
        }
      case 16:
        {
          var _unboxed = (VdiArgs.VdiTeamContext)this;
          var other = (VdiArgs.VdiTeamContext)obj;
          // The JSON payload is compared as raw text, so two documents with the same content but
          // different whitespace or key order count as different.
          return string.Equals(_unboxed._teamContextJson, other._teamContextJson);
        }
      // Tags with no arm here have no payload fields to compare. Once the tags have matched, two
      // such instances are equal.
      default:
        return true;
    }
  }

  /// <summary>
  /// This override is sealed, so no case subclass can replace it, and every comparison through
  /// object goes through the typed Equals above.
  /// </summary>
  public sealed override bool Equals(object obj)
  {
    // The as-cast yields null both for a null argument and for an object that is not a VdiArgs.
    var o = obj as CommandTypes.VdiArgs;

    // That null makes the result false without calling the typed Equals.
    return o != null && Equals(o);
  }

  /// <summary>
  /// Case with tag 13, holding a single directory string. Serializable lets it pass through
  /// serialization. The debugger shows it through DumpFramesDebugView and labels it with the text
  /// from __DebugDisplay, without quotes because of nq.
  /// </summary>
  [Serializable]
  [System.Diagnostics.DebuggerTypeProxyAttribute(typeof(VdiArgs.DumpFramesDebugView))]
  [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
  public class DumpFrames : CommandTypes.VdiArgs
  {
    /// <summary>
    /// The field is hidden from the debugger because the directory property and the debug view
    /// already show the same value.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly string _directory;
    /// <summary>
    /// DynamicDependency keeps the listed fields and properties of VdiArgs from being removed by
    /// trimming, because they may be reached only through reflection.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.VdiArgs))]
    [System.Diagnostics.DebuggerNonUserCode]
    internal DumpFrames(string directory) : base(13)
    {
      // The value is stored exactly as given, with no null or path check. Equals later compares
      // this raw string.
      this._directory = directory;
    }
    /// <summary>
    /// CompilationMapping records this property as field 0 of union case 13, so reflection-based
    /// readers can map it back to the case.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 13, 0)]
    public string directory
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return this._directory;
      }
    }
  }

  /// <summary>
  /// The debugger displays this class in place of a DumpFrames instance. It reads the wrapped
  /// object's field directly and never changes it.
  /// </summary>
  internal class DumpFramesDebugView
  {
    [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.VdiArgs))]
    public DumpFramesDebugView(VdiArgs.DumpFrames obj)
    {
      // The view keeps a reference to the inspected instance rather than a snapshot, so it
      // reflects the instance's current field.
      this._obj = obj;
    }
    /// <summary>
    /// Hidden so that the debugger shows only the directory property and not the wrapped object
    /// again.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal VdiArgs.DumpFrames _obj;
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 13, 0)]
    public string directory { [System.Diagnostics.DebuggerNonUserCode] get => this._obj._directory; }
  }

  /// <summary>
  /// Case with tag 15, holding a single path string. It has the same serialization, debugger and
  /// trimming setup as the other cases.
  /// </summary>
  [Serializable]
  [System.Diagnostics.DebuggerTypeProxyAttribute(typeof(VdiArgs.RefOutputDebugView))]
  [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
  public class RefOutput : CommandTypes.VdiArgs
  {
    /// <summary>
    /// The path backing field, read by Equals and by RefOutputDebugView.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly string _path;
    [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.VdiArgs))]
    [System.Diagnostics.DebuggerNonUserCode]
    internal RefOutput(string path) : base(15)
    {
      // The path is kept as supplied, without validation or normalisation.
      this._path = path;
    }
    /// <summary>
    /// Marked as field 0 of case 15 for reflection-based mapping.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 15, 0)]
    public string path
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return this._path;
      }
    }
  }

  /// <summary>
  /// Debugger proxy for RefOutput. It exposes only the path, read through the wrapped instance.
  /// </summary>
  internal class RefOutputDebugView
  {
    [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.VdiArgs))]
    public RefOutputDebugView(VdiArgs.RefOutput obj)
    {
      this._obj = obj;
    }
    /// <summary>
    /// The wrapped RefOutput is hidden from the debugger, leaving path as the only visible member.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal VdiArgs.RefOutput _obj;
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 15, 0)]
    public string path { [System.Diagnostics.DebuggerNonUserCode] get => this._obj._path; }
  }

  /// <summary>
  /// Case with tag 2, holding one name string compared ordinally in Equals.
  /// </summary>
  [Serializable]
  [System.Diagnostics.DebuggerTypeProxyAttribute(typeof(VdiArgs.VdiCustomNameDebugView))]
  [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
  public class VdiCustomName : CommandTypes.VdiArgs
  {
    /// <summary>
    /// The stored name, which may be null, since the constructor does not check it.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly string _customName;
    [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.VdiArgs))]
    [System.Diagnostics.DebuggerNonUserCode]
    internal VdiCustomName(string customName) : base(2)
    {
      // Assigned once here. The readonly field keeps the case immutable after construction.
      this._customName = customName;
    }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
    public string customName
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return this._customName;
      }
    }
  }

  /// <summary>
  /// Debugger proxy for VdiCustomName, showing customName read from the wrapped instance.
  /// </summary>
  internal class VdiCustomNameDebugView
  {
    [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.VdiArgs))]
    public VdiCustomNameDebugView(VdiArgs.VdiCustomName obj)
    {
      this._obj = obj;
    }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal VdiArgs.VdiCustomName _obj;
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
    public string customName { [System.Diagnostics.DebuggerNonUserCode] get => this._obj._customName; }
  }

  /// <summary>
  /// Case with tag 1, holding a single int count of seconds.
  /// </summary>
  [Serializable]
  [System.Diagnostics.DebuggerTypeProxyAttribute(typeof(VdiArgs.VdiDurationDebugView))]
  [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
  public class VdiDuration : CommandTypes.VdiArgs
  {
    /// <summary>
    /// No range is enforced, so zero or negative values are stored as given.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int _seconds;
    [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.VdiArgs))]
    [System.Diagnostics.DebuggerNonUserCode]
    internal VdiDuration(int seconds) : base(1)
    {
      // Stored unchanged. Equals compares this value with plain int equality.
      this._seconds = seconds;
    }
    /// <summary>
    /// Marked as field 0 of case 1 for reflection-based mapping.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
    public int seconds
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return this._seconds;
      }
    }
  }

  /// <summary>
  /// Debugger proxy for VdiDuration, showing the seconds value of the wrapped instance.
  /// </summary>
  internal class VdiDurationDebugView
  {
    [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.VdiArgs))]
    public VdiDurationDebugView(VdiArgs.VdiDuration obj)
    {
      this._obj = obj;
    }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal VdiArgs.VdiDuration _obj;
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
    public int seconds { [System.Diagnostics.DebuggerNonUserCode] get => this._obj._seconds; }
  }

  /// <summary>
  /// Case with tag 0, the same tag that shares the default Usage text. Its payload is an OutputType
  /// value.
  /// </summary>
  [Serializable]
  [System.Diagnostics.DebuggerTypeProxyAttribute(typeof(VdiArgs.VdiOutputDebugView))]
  [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
  public class VdiOutput : CommandTypes.VdiArgs
  {
    /// <summary>
    /// Typed as CommandTypes.OutputType. Equals compares it through that type's Equals and not by
    /// reference.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly CommandTypes.OutputType _format;
    [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.VdiArgs))]
    [System.Diagnostics.DebuggerNonUserCode]
    internal VdiOutput(CommandTypes.OutputType format) : base(0)
    {
      // Stored as passed. Equals calls Equals on this field, so that method defines when two
      // VdiOutput cases are equal.
      this._format = format;
    }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
    public CommandTypes.OutputType format
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return this._format;
      }
    }
  }

  /// <summary>
  /// Debugger proxy for VdiOutput, exposing the format of the wrapped instance.
  /// </summary>
  internal class VdiOutputDebugView
  {
    [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.VdiArgs))]
    public VdiOutputDebugView(VdiArgs.VdiOutput obj)
    {
      this._obj = obj;
    }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal VdiArgs.VdiOutput _obj;
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
    public CommandTypes.OutputType format { [System.Diagnostics.DebuggerNonUserCode] get => this._obj._format; }
  }

  /// <summary>
  /// Case with tag 3, the only case shown here with two payload fields. Both must match for two
  /// instances to be equal.
  /// </summary>
  [Serializable]
  [System.Diagnostics.DebuggerTypeProxyAttribute(typeof(VdiArgs.VdiTagDebugView))]
  [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
  public class VdiTag : CommandTypes.VdiArgs
  {
    /// <summary>
    /// The first field of the pair, recorded as position 0 of case 3.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly string _key;
    /// <summary>
    /// The second field of the pair, recorded as position 1. Equals checks it only after the keys
    /// agree.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly string _value;
    [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.VdiArgs))]
    [System.Diagnostics.DebuggerNonUserCode]
    internal VdiTag(string key, string value) : base(3)
    {
      // Both strings are stored unchecked, so either may be null or empty.
      this._key = key;
      this._value = value;
    }
    /// <summary>
    /// The CompilationMapping positions 0 and 1 on key and value record the order in which the
    /// fields were declared.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 0)]
    public string key
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return this._key;
      }
    }
    /// <summary>
    /// Field 1 of case 3. It must stay consistent with the same position on the debug view's value
    /// property.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 1)]
    public string value
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return this._value;
      }
    }
  }

  /// <summary>
  /// Debugger proxy for VdiTag, showing key and value side by side from the wrapped instance.
  /// </summary>
  internal class VdiTagDebugView
  {
    [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.VdiArgs))]
    public VdiTagDebugView(VdiArgs.VdiTag obj)
    {
      this._obj = obj;
    }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal VdiArgs.VdiTag _obj;
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 0)]
    public string key { [System.Diagnostics.DebuggerNonUserCode] get => this._obj._key; }
    /// <summary>
    /// This mapping uses the same case number and position as VdiTag.value, so the view lines up
    /// with the real case.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 1)]
    public string value { [System.Diagnostics.DebuggerNonUserCode] get => this._obj._value; }
  }

  /// <summary>
  /// Case with tag 16, the highest tag with both a Usage arm and an Equals arm. It holds one string
  /// named as JSON.
  /// </summary>
  [Serializable]
  [System.Diagnostics.DebuggerTypeProxyAttribute(typeof(VdiArgs.VdiTeamContextDebugView))]
  [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
  public class VdiTeamContext : CommandTypes.VdiArgs
  {
    /// <summary>
    /// The text is held as an opaque string. Nothing here parses it, and Equals compares it
    /// character by character.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly string _teamContextJson;
    [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.VdiArgs))]
    [System.Diagnostics.DebuggerNonUserCode]
    internal VdiTeamContext(string teamContextJson) : base(16)
    {
      // Stored without parsing or checking, so malformed text is kept as given.
      this._teamContextJson = teamContextJson;
    }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 16, 0)]
    public string teamContextJson
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return this._teamContextJson;
      }
    }
  }

  /// <summary>
  /// Debugger proxy for VdiTeamContext, showing the raw JSON string of the wrapped instance.
  /// </summary>
  internal class VdiTeamContextDebugView
  {
    [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.VdiArgs))]
    public VdiTeamContextDebugView(VdiArgs.VdiTeamContext obj)
    {
      this._obj = obj;
    }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal VdiArgs.VdiTeamContext _obj;
    /// <summary>
    /// Reads through to the wrapped instance, so the debugger shows the stored text without any
    /// formatting.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 16, 0)]
    public string teamContextJson { [System.Diagnostics.DebuggerNonUserCode] get => this._obj._teamContextJson; }
  }
}
}
