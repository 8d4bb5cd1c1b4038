/*
 * Defines command-line option types for the static CommandTypes class. OutputType is a three-case
 * value with one shared instance per case, told apart only by an integer tag. SelfUpdateArgs is a
 * single-case Argu option that carries a URL string. SensorArgs is an abstract two-case Argu
 * option whose cases are nested subclasses, and its SensorOutput case holds an OutputType. All
 * three order cases by tag and then by payload, and their equality and hash code agree with that,
 * so sensor comparisons defer to OutputType. Text for display and for Argu usage comes from
 * StringTable lookups.
 */
namespace Renvato;

#nullable disable
#pragma warning disable CA1003
#pragma warning disable CS8767

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Reflection;
using Microsoft.FSharp.Quotations;

#nullable disable
#pragma warning disable CA1003
#pragma warning disable CS8767

public static partial class CommandTypes
{
  [global::System.Serializable]
  [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
  [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
  public sealed partial class OutputType : global::System.IEquatable<global::Renvato.CommandTypes.OutputType>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.CommandTypes.OutputType>, global::System.IComparable, global::System.Collections.IStructuralComparable
  {
    /// <summary>
    /// The case number: 0 for Human, 1 for Csv and 2 for Json. Equality, ordering and hashing
    /// depend only on this field.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int _tag;

    /// <summary>
    /// One shared instance per case, so the Human property always returns this same object.
    /// Equality still compares tags, not references.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly global::Renvato.CommandTypes.OutputType _unique_Human = new global::Renvato.CommandTypes.OutputType(0);

    /// <summary>
    /// DynamicDependency tells the .NET trimmer to keep this type's fields, nested types and
    /// properties, which reflection over the union may need. The constructor is internal, so
    /// outside code gets instances only through the case properties.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.OutputType))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal OutputType(int _tag)
    {
      this._tag = _tag;
    }

    /// <summary>
    /// Each case property returns its cached singleton rather than allocating. For example, two
    /// reads of Human give the same reference, and both have tag 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Renvato.CommandTypes.OutputType Human
    {
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      { return _unique_Human; }
    }
    /// <summary>
    /// A tag test. It is true for any instance whose tag is 0, whether or not it is the cached
    /// singleton.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsHuman
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      { return Tag == 0; }
    }
    /// <summary>
    /// Shared instance for the Csv case, with tag 1. The tags set the sort order Human &lt; Csv
    /// &lt; Json.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly global::Renvato.CommandTypes.OutputType _unique_Csv = new global::Renvato.CommandTypes.OutputType(1);


    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Renvato.CommandTypes.OutputType Csv
    {
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      { return _unique_Csv; }
    }
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsCsv
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      { return Tag == 1; }
    }
    /// <summary>
    /// Shared instance for the Json case, with tag 2, the highest tag.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly global::Renvato.CommandTypes.OutputType _unique_Json = new global::Renvato.CommandTypes.OutputType(2);


    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Renvato.CommandTypes.OutputType Json
    {
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      { return _unique_Json; }
    }
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsJson
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      { return Tag == 2; }
    }


    /// <summary>
    /// Exposes the raw case number. Comparison subtracts these values, so reordering or renumbering
    /// cases changes every sort result and every hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Tag
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      { return _tag; }
    }

    /// <summary>
    /// Backs the DebuggerDisplay attribute on the class. It formats this value with an F# printf
    /// format string taken from StringTable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal object __DebugDisplay()
    {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.CommandTypes.OutputType, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.CommandTypes.OutputType, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>(StringTable.LookupString(-1293242284))).Invoke(this);
    }

    /// <summary>
    /// Renders the value through FSharp.Core's PrintFormatToString, using a format string looked up
    /// by key in StringTable and applied to this instance.
    /// </summary>
    public override string ToString()
    {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.CommandTypes.OutputType, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.CommandTypes.OutputType, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.CommandTypes.OutputType>(StringTable.LookupString(-1293266506))).Invoke(this);
    }


    /// <summary>
    /// Orders by tag difference, so the sign matters but not the size. For example, Human (0)
    /// against Json (2) returns -2, and Csv against Csv returns 0. A null argument sorts before any
    /// instance.
    /// </summary>
    public int CompareTo(global::Renvato.CommandTypes.OutputType obj) {
      if (this == null) {
        return (obj == null) ? 0 : -1;
      } else {
      if (obj == null) {
          return 1;
      } else {
        int index1 = this.Tag;
        int index2 = obj.Tag;
        if (index1 == index2) {
            return 0;
        } else {
            // Subtracting tags cannot overflow, because tags only range from 0 to 2.
            return index1 - index2;
        }
      }
      }
    }

    /// <summary>
    /// Uses a direct cast. An object of another type throws InvalidCastException, while null
    /// becomes a null OutputType and returns 1.
    /// </summary>
    public int CompareTo(object obj) => CompareTo((global::Renvato.CommandTypes.OutputType)obj);

    /// <summary>
    /// The structural form ignores the comparer, because cases carry no payload. Its result always
    /// matches CompareTo(OutputType).
    /// </summary>
    public int CompareTo(object obj, global::System.Collections.IComparer comp)
    {
      global::Renvato.CommandTypes.OutputType tobj = (global::Renvato.CommandTypes.OutputType)obj;
      if (this == null)
      {
        return (tobj == null) ? 0 : -1;
      }
      else
      {
        if (tobj == null)
        {
          return 1;
        }
        else
        {
          int tag1 = this.Tag;
          int tag2 = tobj.Tag;
          if (tag1 == tag2)
          {
            return 0;
          }
          else
          {
            return tag1 - tag2;
          }
        }
      }
    }

    /// <summary>
    /// The hash is the tag itself: Human 0, Csv 1, Json 2. This keeps it consistent with tag-based
    /// Equals.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp)
    {
      if (this == null) {
        return 0;
      } else {
        int tag1 = this.Tag;
        return tag1;
      }
    }
    /// <summary>
    /// Routes the plain hash through the structural overload with FSharp.Core's
    /// GenericEqualityComparer, so both give the same value.
    /// </summary>
    public sealed override int GetHashCode() => GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);

    /// <summary>
    /// Two values are equal exactly when their tags match. The comparer is unused because there is
    /// no payload to compare.
    /// </summary>
    public bool Equals(global::Renvato.CommandTypes.OutputType obj, global::System.Collections.IEqualityComparer comp) {
      if (this == null) {
        return obj == null;
      } else {
      if (obj == null) {
          return false;
      } else {
        int index1 = this.Tag;
        int index2 = obj.Tag;
        return index1 == index2;
      }
      }
    }

    /// <summary>
    /// Uses "as" rather than a cast, so an object of a different type yields false instead of
    /// throwing.
    /// </summary>
    public sealed override bool Equals(object obj) => Equals(obj as global::Renvato.CommandTypes.OutputType);

    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) => Equals(obj as global::Renvato.CommandTypes.OutputType, comp);

    /// <summary>
    /// The typed equality used by IEquatable. It gives the same answer as the comparer overload.
    /// </summary>
    public bool Equals(global::Renvato.CommandTypes.OutputType obj) {
      if (this == null) {
        return obj == null;
      } else {
      if (obj == null) {
          return false;
      } else {
        int index1 = this.Tag;
        int index2 = obj.Tag;
        return (index1 == index2);
      }
      }
    }

  }
  /// <summary>
  /// A single-case Argu argument union holding one URL. NoAppSettings tells Argu not to read this
  /// argument from application settings, so it comes only from the command line.
  /// </summary>
  [global::System.Serializable]
  [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
  [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
  [global::Argu.ArguAttributes.NoAppSettingsAttribute]
  public sealed class SelfUpdateArgs : global::System.IEquatable<global::Renvato.CommandTypes.SelfUpdateArgs>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.CommandTypes.SelfUpdateArgs>, global::System.IComparable, global::System.Collections.IStructuralComparable, global::Argu.IArgParserTemplate
  {
    /// <summary>
    /// The URL payload as given at construction. It can be null, and the comparison, hashing and
    /// equality below all handle a null value.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly string _url;

    /// <summary>
    /// Internal constructor, so instances come from NewSelfUpdateEndpoint. DynamicDependency keeps
    /// fields and properties for reflection after trimming.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.SelfUpdateArgs))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal SelfUpdateArgs(string url)
    {
      this._url = url;
    }

    /// <summary>
    /// Argu maps this case to the flag "--endpoint" with no alternate names, and Hidden keeps it
    /// out of the generated help text.
    /// </summary>
    [global::Argu.ArguAttributes.HiddenAttribute]
    [global::Argu.ArguAttributes.CustomCommandLineAttribute("--endpoint", new string[] {})]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Renvato.CommandTypes.SelfUpdateArgs NewSelfUpdateEndpoint(string _url) {
      return new global::Renvato.CommandTypes.SelfUpdateArgs(_url);
    }

    /// <summary>
    /// Read-only access to the URL payload. The mapping attribute marks it as field 0 of case 0.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string url {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      { return this._url; }
    }

    /// <summary>
    /// Always 0, because this union has only one case.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Tag
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      { return 0; }
    }

    /// <summary>
    /// Debugger display text, formatted the same way as ToString but with its own StringTable
    /// format key.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal object __DebugDisplay()
    {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.CommandTypes.SelfUpdateArgs, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.CommandTypes.SelfUpdateArgs, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>(StringTable.LookupString(-1293242284))).Invoke(this);
    }

    /// <summary>
    /// Formats this argument through F# printf using a StringTable format string.
    /// </summary>
    public override string ToString()
    {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.CommandTypes.SelfUpdateArgs, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.CommandTypes.SelfUpdateArgs, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.CommandTypes.SelfUpdateArgs>(StringTable.LookupString(-1293266506))).Invoke(this);
    }


    /// <summary>
    /// With only one case, ordering is by URL alone, using ordinal character codes with no culture
    /// rules. String.CompareOrdinal places a null URL before any non-null one.
    /// </summary>
    public int CompareTo(global::Renvato.CommandTypes.SelfUpdateArgs obj) {
      if (this == null) {
        return (obj == null) ? 0 : -1;
      } else {
      if (obj == null) {
          return 1;
      } else {
        global::Renvato.CommandTypes.SelfUpdateArgs objTyped = obj;
        return global::System.String.CompareOrdinal(this._url, objTyped._url);
      }
      }
    }

    /// <summary>
    /// A direct cast, so a non-SelfUpdateArgs object throws. Null is passed through and compares as
    /// 1.
    /// </summary>
    public int CompareTo(object obj) => CompareTo((global::Renvato.CommandTypes.SelfUpdateArgs)obj);

    /// <summary>
    /// Ignores the supplied comparer and uses ordinal string comparison, so it matches
    /// CompareTo(SelfUpdateArgs).
    /// </summary>
    public int CompareTo(object obj, global::System.Collections.IComparer comp)
    {
      global::Renvato.CommandTypes.SelfUpdateArgs tobj = (global::Renvato.CommandTypes.SelfUpdateArgs)obj;
      if (this == null)
      {
        return (tobj == null) ? 0 : -1;
      }
      else
      {
        if (tobj == null)
        {
          return 1;
        }
        else
        {
          return global::System.String.CompareOrdinal(this._url, tobj._url);
        }
      }
    }

    /// <summary>
    /// Mixes the URL hash into a running value that starts at 0. With num at 0 the shift terms add
    /// nothing, so the result is the constant plus the string hash. A null URL gives just the
    /// constant.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp)
    {
      if (this == null) {
        return 0;
      } else {
        int num = 0;
        global::Renvato.CommandTypes.SelfUpdateArgs thisTyped = this;
        unchecked
        {
          // unchecked lets the addition wrap around. A large string hash plus the negative
          // constant must not throw OverflowException.
          num = -1640531527 + ((thisTyped._url == null ? 0 : thisTyped._url.GetHashCode()) + ((num << 6) + (num >> 2)));
        }
        return num;
      }
    }
    /// <summary>
    /// Routes through the structural hash with GenericEqualityComparer. The comparer is not used
    /// for the URL, whose own GetHashCode is called.
    /// </summary>
    public sealed override int GetHashCode() => GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);

    /// <summary>
    /// Equal when both URLs match ordinally. The static String.Equals treats two null URLs as
    /// equal, which agrees with their equal hashes.
    /// </summary>
    public bool Equals(global::Renvato.CommandTypes.SelfUpdateArgs obj, global::System.Collections.IEqualityComparer comp) {
      if (this == null) {
        return obj == null;
      } else {
      if (obj == null) {
          return false;
      } else {
        global::Renvato.CommandTypes.SelfUpdateArgs objTyped = obj;
        return global::System.String.Equals(this._url, objTyped._url);
      }
      }
    }

    /// <summary>
    /// Uses "as", so any non-SelfUpdateArgs object compares unequal without throwing.
    /// </summary>
    public sealed override bool Equals(object obj) => Equals(obj as global::Renvato.CommandTypes.SelfUpdateArgs);

    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) => Equals(obj as global::Renvato.CommandTypes.SelfUpdateArgs, comp);

    /// <summary>
    /// Help text Argu shows for this argument, taken from StringTable. Because the case is Hidden,
    /// the text does not appear in normal help output.
    /// </summary>
    string global::Argu.IArgParserTemplate.Usage {
      get
      { return StringTable.LookupString(-1293162280); }
    }

    /// <summary>
    /// Typed equality used by IEquatable. It applies the same ordinal URL rule as the comparer
    /// overload.
    /// </summary>
    public bool Equals(global::Renvato.CommandTypes.SelfUpdateArgs obj) {
      if (this == null) {
        return obj == null;
      } else {
      if (obj == null) {
          return false;
      } else {
        global::Renvato.CommandTypes.SelfUpdateArgs objTyped = obj;
        return (global::System.String.Equals(this._url, objTyped._url));
      }
      }
    }

  }
  [global::System.Serializable]
  [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
  [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
  [global::Argu.ArguAttributes.NoAppSettingsAttribute]
  public abstract partial class SensorArgs : global::System.IEquatable<global::Renvato.CommandTypes.SensorArgs>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.CommandTypes.SensorArgs>, global::System.IComparable, global::System.Collections.IStructuralComparable, global::Argu.IArgParserTemplate
  {
    /// <summary>
    /// Shared instance for the payload-free Sensor_No_Headers case, so every read of that property
    /// returns the same object.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly global::Renvato.CommandTypes.SensorArgs _unique_Sensor_No_Headers = new global::Renvato.CommandTypes.SensorArgs._Sensor_No_Headers();

    /// <summary>
    /// The constructor is internal, which limits subclasses to this assembly. The case types
    /// SensorOutput and _Sensor_No_Headers are nested within this class.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.SensorArgs))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal SensorArgs()
    {
    }

    /// <summary>
    /// Argu accepts "-o" as a short alternate for this case. It builds a SensorOutput holding the
    /// chosen OutputType.
    /// </summary>
    [global::Argu.ArguAttributes.AltCommandLineAttribute(new string[] { "-o" })]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Renvato.CommandTypes.SensorArgs NewSensorOutput(global::Renvato.CommandTypes.OutputType _format) {
      return new global::Renvato.CommandTypes.SensorArgs.SensorOutput(_format);
    }
    /// <summary>
    /// A type test on the case subclass, not a tag check.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSensorOutput
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      { return this is global::Renvato.CommandTypes.SensorArgs.SensorOutput; }
    }
    /// <summary>
    /// Returns the shared payload-free instance rather than creating a new one.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Renvato.CommandTypes.SensorArgs Sensor_No_Headers
    {
      // Argu reads "-H" as the short alternate flag for this case.
      [global::Argu.ArguAttributes.AltCommandLineAttribute(new string[] { "-H" })]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      { return _unique_Sensor_No_Headers; }
    }
    /// <summary>
    /// True only for the _Sensor_No_Headers subclass. The type test works regardless of which
    /// instance it is.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSensor_No_Headers
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      { return this is global::Renvato.CommandTypes.SensorArgs._Sensor_No_Headers; }
    }

    /// <summary>
    /// The tag comes from a type test, giving 1 for _Sensor_No_Headers and 0 for anything else. Any
    /// further subclass would share tag 0 with SensorOutput.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Tag
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get
      { return (this is global::Renvato.CommandTypes.SensorArgs._Sensor_No_Headers) ? 1 : 0; }
    }

    /// <summary>
    /// Debugger display for either case, formatted through a StringTable printf format.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal object __DebugDisplay()
    {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.CommandTypes.SensorArgs, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.CommandTypes.SensorArgs, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>(StringTable.LookupString(-1293242284))).Invoke(this);
    }

    /// <summary>
    /// Formats this argument, including any payload, through F# printf with a StringTable format
    /// string.
    /// </summary>
    public override string ToString()
    {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.CommandTypes.SensorArgs, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.CommandTypes.SensorArgs, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.CommandTypes.SensorArgs>(StringTable.LookupString(-1293266506))).Invoke(this);
    }


    /// <summary>
    /// Orders first by tag, then by payload. For example, SensorOutput against Sensor_No_Headers
    /// gives 0 - 1 = -1. Two SensorOutput values compare their OutputType tags, so Human sorts
    /// before Json.
    /// </summary>
    public int CompareTo(global::Renvato.CommandTypes.SensorArgs obj) {
      if (this == null) {
        return (obj == null) ? 0 : -1;
      } else {
      if (obj == null) {
          return 1;
      } else {
        int index1 = (this is global::Renvato.CommandTypes.SensorArgs._Sensor_No_Headers) ? 1 : 0;
        int index2 = (obj is global::Renvato.CommandTypes.SensorArgs._Sensor_No_Headers) ? 1 : 0;
        if (index1 == index2) {
            // Equal tag 0 is taken to mean both sides are SensorOutput, so obj is cast without a
            // check.
            if (this is global::Renvato.CommandTypes.SensorArgs.SensorOutput) {
                // Delegates to OutputType's structural comparison with FSharp.Core's
                // GenericComparer. This returns the tag difference of the two formats.
                return ((global::Renvato.CommandTypes.SensorArgs.SensorOutput)this)._format.CompareTo(((SensorOutput)obj)._format, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer);
            }
            else {
                return 0;
            }
        } else {
            return index1 - index2;
        }
      }
      }
    }

    /// <summary>
    /// A direct cast. A non-SensorArgs object throws, and null returns 1.
    /// </summary>
    public int CompareTo(object obj) => CompareTo((global::Renvato.CommandTypes.SensorArgs)obj);

    /// <summary>
    /// The same ordering as the typed CompareTo, but the caller's comparer is passed on to the
    /// OutputType comparison, which ignores it anyway.
    /// </summary>
    public int CompareTo(object obj, global::System.Collections.IComparer comp)
    {
      global::Renvato.CommandTypes.SensorArgs tobj = (global::Renvato.CommandTypes.SensorArgs)obj;
      if (this == null)
      {
        return (tobj == null) ? 0 : -1;
      }
      else
      {
        if (tobj == null)
        {
          return 1;
        }
        else
        {
          // Recomputes each side's tag by type test, as the Tag property does, so that both sides
          // are classified the same way.
          int tag1 = (this is global::Renvato.CommandTypes.SensorArgs._Sensor_No_Headers) ? 1 : 0;
          int tag2 = (tobj is global::Renvato.CommandTypes.SensorArgs._Sensor_No_Headers) ? 1 : 0;
          if (tag1 == tag2)
          {
            // Only SensorOutput has a payload. With equal tags and no payload, the values are
            // equal and return 0.
            if (this is global::Renvato.CommandTypes.SensorArgs.SensorOutput)
            {
              global::Renvato.CommandTypes.SensorArgs.SensorOutput thisCase = (global::Renvato.CommandTypes.SensorArgs.SensorOutput)this;
              global::Renvato.CommandTypes.SensorArgs.SensorOutput objCase = (global::Renvato.CommandTypes.SensorArgs.SensorOutput)tobj;
              return thisCase._format.CompareTo(objCase._format, comp);
            }
            else
            {
              return 0;
            }
          }
          else
          {
            return tag1 - tag2;
          }
        }
      }
    }

    /// <summary>
    /// SensorOutput hashes from its format. Sensor_No_Headers hashes to its tag, 1. Any other tag-0
    /// instance that is not SensorOutput hashes to 0.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp)
    {
      if (this == null) {
        return 0;
      } else {
        int num = 0;
        global::Renvato.CommandTypes.SensorArgs thisTyped = this;
        // Only the SensorOutput case mixes a payload into the hash.
        if (this is global::Renvato.CommandTypes.SensorArgs.SensorOutput)
        {
          global::Renvato.CommandTypes.SensorArgs.SensorOutput outputCase = (global::Renvato.CommandTypes.SensorArgs.SensorOutput)thisTyped;
          unchecked
          {
            // num is 0 here, so the result is the constant plus the format's hash. Since
            // OutputType hashes to its tag, Json (2) gives the constant plus 2. unchecked lets the
            // sum wrap.
            num = -1640531527 + (outputCase._format.GetHashCode(comp) + ((num << 6) + (num >> 2)));
          }
        }
        else
        {
          // The payload-free path. It switches on the type-derived tag and returns early, so the
          // final return of num is only reached from the SensorOutput branch.
          global::Renvato.CommandTypes.SensorArgs thisTyped_1 = this;
          int index1 = (thisTyped_1 is global::Renvato.CommandTypes.SensorArgs._Sensor_No_Headers) ? 1 : 0;
          int index2 = index1;
          switch (index2) {
            case 0: {
                return 0;
            }
            case 1: {
                return index1;
            }
          }
        }
        return num;
      }
    }
    public sealed override int GetHashCode() => GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);

    /// <summary>
    /// Unequal when the tags differ. With equal tag 0, two SensorOutput values are equal if their
    /// formats have the same tag. Two Sensor_No_Headers values are always equal.
    /// </summary>
    public bool Equals(global::Renvato.CommandTypes.SensorArgs obj, global::System.Collections.IEqualityComparer comp) {
      if (this == null) {
        return obj == null;
      } else {
      if (obj == null) {
          return false;
      } else {
        int index1 = (this is global::Renvato.CommandTypes.SensorArgs._Sensor_No_Headers) ? 1 : 0;
        int index2 = (obj is global::Renvato.CommandTypes.SensorArgs._Sensor_No_Headers) ? 1 : 0;
        if (index1 == index2)
        {
          // Tag 0 may need a payload check. The default branch covers tag 1, which has no payload
          // and so needs no further test.
          int index3 = index1;
          switch (index3) {
            case 0: {
                // obj is cast to SensorOutput on the strength of the matching tag, then compared
                // through OutputType's Equals with the same comparer.
                if (this is global::Renvato.CommandTypes.SensorArgs.SensorOutput) {
                    return ((global::Renvato.CommandTypes.SensorArgs.SensorOutput)this)._format.Equals(((global::Renvato.CommandTypes.SensorArgs.SensorOutput)obj)._format, comp);
                }
                else {
                    return true;
                }
            }
            default: {
                return true;
            }
          }
        }
        else
        {
          return false;
        }
      }
      }
    }
    /// <summary>
    /// Uses "as", so a different type becomes null and compares unequal rather than throwing.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) => Equals(obj as global::Renvato.CommandTypes.SensorArgs, comp);

    /// <summary>
    /// Argu help text chosen by case: one StringTable entry for SensorOutput (tag 0) and another
    /// for Sensor_No_Headers (tag 1).
    /// </summary>
    string global::Argu.IArgParserTemplate.Usage {
      get
      { int index1 = (this is global::Renvato.CommandTypes.SensorArgs._Sensor_No_Headers) ? 1 : 0;
        int index2 = index1;
        // The default branch handles tag 1. Only the two tags 0 and 1 come from the type test, so
        // every instance gets a string.
        switch (index2) {
          case 0: {
              return StringTable.LookupString(-1293162452);
          }
          default: {
              return StringTable.LookupString(-1293163567);
          }
        }
      }
    }
  }
}
