/*
 * Defines command-line option cases for two Argu parser templates: the tag, team-context and
 * output-format parts of the AI arguments, and the full set of app-test options. Each option is
 * one case of a union-shaped class. The base class stores an integer tag, cases without data are
 * shared static instances, and cases with data are subclasses built through New* factories.
 * Callers branch on the case through Tag and the Is* properties, and debugger proxy views show
 * each case's fields while hiding their private storage. Ordering compares tags first and only
 * then the case's own data.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;
using Argu;

namespace Renvato
{
public static partial class CommandTypes
{
  public partial class AiArgs :
                      IEquatable<AiArgs>,
                      IStructuralEquatable,
                      IComparable<AiArgs>,
                      IComparable,
                      IStructuralComparable,
                      IArgParserTemplate
  {
    internal partial class AiOutputDebugView
    {
      /// <summary>
      /// Reads the output format straight from the wrapped instance's private field; the mapping
      /// marks it as field 0 of case 3.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
      [DebuggerNonUserCode]
      public CommandTypes.OutputType format { [DebuggerNonUserCode] get {return _obj._format;} }
    }
    /// <summary>
    /// Case 6 of AiArgs, carrying a key and a value string; DebuggerTypeProxy sends debugger
    /// inspection to AiTagDebugView, so the hidden fields appear as key and value.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(AiArgs.AiTagDebugView))]
    public class AiTag : AiArgs
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string _key;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string _value;

      /// <summary>
      /// Passes 6 to the base constructor so that Tag and the Is* checks on AiArgs identify this
      /// case; DynamicDependency keeps the AiArgs members from being removed when the assembly is
      /// trimmed.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.AiArgs))]
      [DebuggerNonUserCode]
      internal AiTag(string _key,string _value): base(6) {
        this._key = _key;
        this._value = _value;
      }

      [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
      [DebuggerNonUserCode]
      public string key { [DebuggerNonUserCode] get {return _key;} }

      [CompilationMapping(SourceConstructFlags.Field, 6, 1)]
      [DebuggerNonUserCode]
      public string value { [DebuggerNonUserCode] get {return _value;} }
    }
    /// <summary>
    /// Debugger proxy for AiTag: it holds a reference to the case instance and exposes its two
    /// fields as read-only properties, so it always shows the live object's values.
    /// </summary>
    [SpecialName]
    internal class AiTagDebugView
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal AiArgs.AiTag _obj;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.AiArgs))]
      [DebuggerNonUserCode]
      public AiTagDebugView(AiArgs.AiTag obj)
      {
         _obj = obj;
      }

      [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
      [DebuggerNonUserCode]
      public string key { [DebuggerNonUserCode] get { return _obj._key; } }

      [CompilationMapping(SourceConstructFlags.Field, 6, 1)]
      [DebuggerNonUserCode]
      public string value { [DebuggerNonUserCode] get { return _obj._value; } }
    }
    /// <summary>
    /// Case 14 of AiArgs, holding the team context as one JSON string; the string is stored as
    /// given, with no parsing or checking here.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(AiArgs.AiTeamContextDebugView))]
    public class AiTeamContext : AiArgs
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string _teamContextJson;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.AiArgs))]
      [DebuggerNonUserCode]
      internal AiTeamContext(string _teamContextJson): base(14) {
        this._teamContextJson = _teamContextJson;
      }

      [CompilationMapping(SourceConstructFlags.Field, 14, 0)]
      [DebuggerNonUserCode]
      public string teamContextJson { [DebuggerNonUserCode] get {return _teamContextJson;} }
    }
    /// <summary>
    /// Debugger proxy for AiTeamContext, exposing its single string field through the wrapped
    /// instance.
    /// </summary>
    [SpecialName]
    internal class AiTeamContextDebugView
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal AiArgs.AiTeamContext _obj;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.AiArgs))]
      [DebuggerNonUserCode]
      public AiTeamContextDebugView(AiArgs.AiTeamContext obj)
      {
         _obj = obj;
      }

      [CompilationMapping(SourceConstructFlags.Field, 14, 0)]
      [DebuggerNonUserCode]
      public string teamContextJson { [DebuggerNonUserCode] get { return _obj._teamContextJson; } }
    }
  }
  
  [Serializable]
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [ArguAttributes.NoAppSettings]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public partial class AppTestArgs :
                           IEquatable<AppTestArgs>,
                           IStructuralEquatable,
                           IComparable<AppTestArgs>,
                           IComparable,
                           IStructuralComparable,
                           IArgParserTemplate
  {
    /// <summary>
    /// Case number shared by every AppTestArgs value: 0 List, 1 Category, 2 Suite, 3 Run, 4 All, 5
    /// AppTestOutput, 6 Validate, 7 ListScenarios, 8 Scenario, 9 Duration. Tag and every Is*
    /// property read it, and CompareTo orders by it first.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;

    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes, typeof(CommandTypes.AppTestArgs))]
    [DebuggerNonUserCode]
    internal AppTestArgs(int _tag) {
      this._tag = _tag;
    }
    
    /// <summary>
    /// Cases without data are single static instances, so every List value is this same object; All
    /// (4) and ListScenarios (7) follow the same pattern.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly AppTestArgs _unique_List = new AppTestArgs(0);

    /// <summary>
    /// Argu reads the attributes on the getter, so -l works as an alternate flag for this option.
    /// </summary>
    [DebuggerNonUserCode]
    public static AppTestArgs List { [ArguAttributes.AltCommandLine("-l")] [CompilationMapping(SourceConstructFlags.UnionCase, 0)] [DebuggerNonUserCode] get { return _unique_List; } }
    
    public bool IsList { [DebuggerNonUserCode] get {return Tag == 0;} }

    /// <summary>
    /// Cases with data are created only through factories like this one, which return the matching
    /// nested subclass; -c is the short flag.
    /// </summary>
    [ArguAttributes.AltCommandLine("-c")]
    [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
    [DebuggerNonUserCode]
    public static AppTestArgs NewCategory(string _category) {
      return new AppTestArgs.Category(_category);
    }
    
    public bool IsCategory { [DebuggerNonUserCode] get {return Tag == 1;} }

    [ArguAttributes.AltCommandLine("-s")]
    [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
    [DebuggerNonUserCode]
    public static AppTestArgs NewSuite(string _suite) {
      return new AppTestArgs.Suite(_suite);
    }
    
    public bool IsSuite { [DebuggerNonUserCode] get {return Tag == 2;} }

    [ArguAttributes.AltCommandLine("-r")]
    [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
    [DebuggerNonUserCode]
    public static AppTestArgs NewRun(string _path) {
      return new AppTestArgs.Run(_path);
    }
    
    public bool IsRun { [DebuggerNonUserCode] get {return Tag == 3;} }
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly AppTestArgs _unique_All = new AppTestArgs(4);

    [DebuggerNonUserCode]
    public static AppTestArgs All { [ArguAttributes.AltCommandLine("-a")] [CompilationMapping(SourceConstructFlags.UnionCase, 4)] [DebuggerNonUserCode] get { return _unique_All; } }
    
    public bool IsAll { [DebuggerNonUserCode] get {return Tag == 4;} }

    [ArguAttributes.AltCommandLine("-o")]
    [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
    [DebuggerNonUserCode]
    public static AppTestArgs NewAppTestOutput(OutputType _format) {
      return new AppTestArgs.AppTestOutput(_format);
    }
    
    public bool IsAppTestOutput { [DebuggerNonUserCode] get {return Tag == 5;} }

    [ArguAttributes.AltCommandLine("-v")]
    [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
    [DebuggerNonUserCode]
    public static AppTestArgs NewValidate(string _path) {
      return new AppTestArgs.Validate(_path);
    }
    
    public bool IsValidate { [DebuggerNonUserCode] get {return Tag == 6;} }
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly AppTestArgs _unique_ListScenarios = new AppTestArgs(7);

    /// <summary>
    /// CustomCommandLine sets the long flag to --list-scenarios, with -L as its alternate; -L and
    /// -S differ from -l and -s only by letter case.
    /// </summary>
    [DebuggerNonUserCode]
    public static AppTestArgs ListScenarios { [ArguAttributes.AltCommandLine("-L")] [ArguAttributes.CustomCommandLine("--list-scenarios")] [CompilationMapping(SourceConstructFlags.UnionCase, 7)] [DebuggerNonUserCode] get { return _unique_ListScenarios; } }
    
    public bool IsListScenarios { [DebuggerNonUserCode] get {return Tag == 7;} }

    [ArguAttributes.AltCommandLine("-S")]
    [CompilationMapping(SourceConstructFlags.UnionCase, 8)]
    [DebuggerNonUserCode]
    public static AppTestArgs NewScenario(string _selector) {
      return new AppTestArgs.Scenario(_selector);
    }
    
    public bool IsScenario { [DebuggerNonUserCode] get {return Tag == 8;} }

    /// <summary>
    /// Takes the duration as an integer number of seconds, given with -d.
    /// </summary>
    [ArguAttributes.AltCommandLine("-d")]
    [CompilationMapping(SourceConstructFlags.UnionCase, 9)]
    [DebuggerNonUserCode]
    public static AppTestArgs NewDuration(int _seconds) {
      return new AppTestArgs.Duration(_seconds);
    }
    
    public bool IsDuration { [DebuggerNonUserCode] get {return Tag == 9;} }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int Tag { [DebuggerNonUserCode] get {return _tag;} }

    [SpecialName]
    [DebuggerNonUserCode]
    internal object __DebugDisplay() {
      // The format text is looked up from ResourceDecoder by key and wrapped as an F# printf
      // format that takes this value and returns a string; DebuggerDisplay shows the result.
      var format = new PrintfFormat<FSharpFunc<AppTestArgs, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284));
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AppTestArgs, string>>(format).Invoke(this);
    }

    public override string ToString() {
      // Uses the same printf-based formatting as __DebugDisplay but with a different resource key,
      // so the two texts can differ.
      var format = new PrintfFormat<FSharpFunc<AppTestArgs, string>, Unit, string, string, AppTestArgs>(ResourceDecoder.LookupString(-1293266506));
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AppTestArgs, string>>(format).Invoke(this);
    }

    /// <summary>
    /// Supplies the F# generic comparer for nested values such as the output format; a null
    /// argument reaches the null check below and returns 1.
    /// </summary>
    public int CompareTo(AppTestArgs obj) {
      return CompareTo(obj, LanguagePrimitives.GenericComparer);
    }

    public int CompareTo(object obj) {
      // The cast throws InvalidCastException when obj is of another type; null passes through and
      // sorts below this value.
      return CompareTo((AppTestArgs)obj);
    }

    public int CompareTo(object obj, IComparer comp) {
      AppTestArgs other = (AppTestArgs)obj;
      // Any non-null value sorts after null.
      if (other == null) {
        return 1;
      }
      // Different cases are ordered by case number alone, ignoring their data: Run (3) against All
      // (4) gives 3 - 4 = -1. Tags stay within 0 to 9, so the subtraction cannot overflow.
      if (_tag != other._tag) {
        return _tag - other._tag;
      }
      // Equal tags mean both objects are the same subclass, so the casts below cannot fail.
      switch (Tag) {
        case 1:
          // Ordinal comparison uses raw character codes, so letter case matters: "B" sorts before
          // "a".
          return string.CompareOrdinal(((AppTestArgs.Category)this)._category, ((AppTestArgs.Category)other)._category);
        case 2:
          return string.CompareOrdinal(((AppTestArgs.Suite)this)._suite, ((AppTestArgs.Suite)other)._suite);
        case 3:
          return string.CompareOrdinal(((AppTestArgs.Run)this)._path, ((AppTestArgs.Run)other)._path);
        case 5:
          // The output format is compared through the comparer that was passed in, rather than by
          // an ordinal rule.
          return ((AppTestArgs.AppTestOutput)this)._format.CompareTo(((AppTestOutput)other)._format, comp);
        case 6:
          return string.CompareOrdinal(((AppTestArgs.Validate)this)._path, ((AppTestArgs.Validate)other)._path);
        case 8:
          return string.CompareOrdinal(((AppTestArgs.Scenario)this)._selector, ((AppTestArgs.Scenario)other)._selector);
        case 9: {
          int seconds = ((AppTestArgs.Duration)this)._seconds;
          int otherSeconds = ((AppTestArgs.Duration)other)._seconds;
          // Yields only -1, 0 or 1 and avoids a subtraction that could overflow for extreme
          // values: 5 against 9 gives 0 - 1 = -1.
          return (seconds > otherSeconds ? 1 : 0) - (seconds < otherSeconds ? 1 : 0);
        }
        // List, All and ListScenarios carry no data, so equal tags mean equal values.
        default:
          return 0;
      }
    }
  }
}
}
