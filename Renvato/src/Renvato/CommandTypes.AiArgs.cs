/*
 * AiArgs is the set of options an Argu parser reads for one command: fifteen cases, numbered 0 to
 * 14 by their CompilationMapping index. Cases that carry values are built by the New* factories.
 * Cases without values are read from static properties that return the instance held in a matching
 * _unique_ field. Every Is* test and both CompareTo methods branch on Tag, so a case's number must
 * agree with the subclass it is built as. Instances sort by tag first; within one tag they sort by
 * payload, using ordinal string order or the OutputType comparison.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class CommandTypes
  {
    public partial class AiArgs : global::System.IEquatable<AiArgs>, global::System.Collections.IStructuralEquatable, global::System.IComparable<AiArgs>, global::System.IComparable, global::System.Collections.IStructuralComparable, global::Argu.IArgParserTemplate
    {
      /// <summary>
      /// Builds the tag-0 case around the given string; Argu also accepts "-m" for it. The factory
      /// checks nothing, so an empty or null string is stored as given.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
      [global::Argu.ArguAttributes.AltCommandLine(new string[] { "-m" })]
      public static AiArgs NewAiModels(string _models)
      {
        return new AiModels(_models);
      }

      /// <summary>
      /// True exactly when Tag is 0; every Is* property follows this pattern with its own number,
      /// and each number must stay equal to the index in that case's CompilationMapping attribute.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool IsAiModels
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.Tag == 0;
        }
      }

      /// <summary>
      /// Builds the tag-1 case holding one string, reachable on the command line as "-hw" besides
      /// its default name.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
      [global::Argu.ArguAttributes.AltCommandLine(new string[] { "-hw" })]
      public static AiArgs NewAiHardwareFilter(string _hardware)
      {
        return new AiHardwareFilter(_hardware);
      }

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool IsAiHardwareFilter
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.Tag == 1;
        }
      }

      /// <summary>
      /// Builds the tag-2 case holding one string, with the extra alias "-b".
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
      [global::Argu.ArguAttributes.AltCommandLine(new string[] { "-b" })]
      public static AiArgs NewAiBackends(string _backends)
      {
        return new AiBackends(_backends);
      }

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool IsAiBackends
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.Tag == 2;
        }
      }

      /// <summary>
      /// Builds the tag-3 case, whose payload is an OutputType rather than a string; it is the only
      /// case that CompareTo orders through another type's comparison instead of ordinal string
      /// order.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 3)]
      [global::Argu.ArguAttributes.AltCommandLine(new string[] { "-o" })]
      public static AiArgs NewAiOutput(OutputType _format)
      {
        return new AiOutput(_format);
      }

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool IsAiOutput
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.Tag == 3;
        }
      }

      /// <summary>
      /// Tag-4 case with no payload: each read returns the instance held in _unique_AiList, so
      /// repeated reads give the same object. The attributes sit on the getter, which is where this
      /// case's "-l" alias is declared.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public static AiArgs AiList
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 4)]
        [global::Argu.ArguAttributes.AltCommandLine(new string[] { "-l" })]
        get
        {
          return AiArgs._unique_AiList;
        }
      }

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool IsAiList
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.Tag == 4;
        }
      }

      /// <summary>
      /// Builds the tag-5 case holding one string, with the alias "-n".
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 5)]
      [global::Argu.ArguAttributes.AltCommandLine(new string[] { "-n" })]
      public static AiArgs NewAiCustomName(string _customName)
      {
        return new AiCustomName(_customName);
      }

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool IsAiCustomName
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.Tag == 5;
        }
      }

      /// <summary>
      /// Builds the tag-6 case from two strings; EqualsAssignment makes Argu expect the key and
      /// value joined by an equals sign rather than as separate tokens. Example: key "env" with
      /// value "prod" gives a case that sorts by "env" first, then by "prod".
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 6)]
      [global::Argu.ArguAttributes.AltCommandLine(new string[] { "-T" })]
      [global::Argu.ArguAttributes.EqualsAssignment]
      public static AiArgs NewAiTag(string _key, string _value)
      {
        return new AiTag(_key, _value);
      }

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool IsAiTag
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.Tag == 6;
        }
      }

      /// <summary>
      /// Tag-7 case without payload, returned from _unique_AiSerialNumber on every read; alias
      /// "-sn".
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public static AiArgs AiSerialNumber
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 7)]
        [global::Argu.ArguAttributes.AltCommandLine(new string[] { "-sn" })]
        get
        {
          return AiArgs._unique_AiSerialNumber;
        }
      }

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool IsAiSerialNumber
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.Tag == 7;
        }
      }

      /// <summary>
      /// Tag-8 case without payload, taken from _unique_AiHostName; alias "-hn".
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public static AiArgs AiHostName
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 8)]
        [global::Argu.ArguAttributes.AltCommandLine(new string[] { "-hn" })]
        get
        {
          return AiArgs._unique_AiHostName;
        }
      }

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool IsAiHostName
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.Tag == 8;
        }
      }

      /// <summary>
      /// Tag-9 case without payload, taken from _unique_AiUserName; alias "-un".
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public static AiArgs AiUserName
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 9)]
        [global::Argu.ArguAttributes.AltCommandLine(new string[] { "-un" })]
        get
        {
          return AiArgs._unique_AiUserName;
        }
      }

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool IsAiUserName
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.Tag == 9;
        }
      }

      /// <summary>
      /// Tag-10 case without payload, taken from _unique_AiSubmit; alias "-s".
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public static AiArgs AiSubmit
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 10)]
        [global::Argu.ArguAttributes.AltCommandLine(new string[] { "-s" })]
        get
        {
          return AiArgs._unique_AiSubmit;
        }
      }

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool IsAiSubmit
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.Tag == 10;
        }
      }

      /// <summary>
      /// Tag-11 case without payload. Hidden keeps it out of Argu's usage text, and
      /// CustomCommandLine makes "--scheduled" its name in place of the one Argu would derive.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public static AiArgs AiScheduled
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 11)]
        [global::Argu.ArguAttributes.Hidden]
        [global::Argu.ArguAttributes.CustomCommandLine("--scheduled")]
        get
        {
          return AiArgs._unique_AiScheduled;
        }
      }

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool IsAiScheduled
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.Tag == 11;
        }
      }

      /// <summary>
      /// Tag-12 case without payload, hidden from usage text and named "--agent" on the command
      /// line.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public static AiArgs AiAgentAccount
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 12)]
        [global::Argu.ArguAttributes.Hidden]
        [global::Argu.ArguAttributes.CustomCommandLine("--agent")]
        get
        {
          return AiArgs._unique_AiAgentAccount;
        }
      }

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool IsAiAgentAccount
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.Tag == 12;
        }
      }

      /// <summary>
      /// Builds the hidden tag-13 case named "--await-stable" around one string. The factory stores
      /// the text as given, and ordering treats it as a plain string.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 13)]
      [global::Argu.ArguAttributes.Hidden]
      [global::Argu.ArguAttributes.CustomCommandLine("--await-stable")]
      public static AiArgs NewAiAwaitStable(string _cron)
      {
        return new AiAwaitStable(_cron);
      }

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool IsAiAwaitStable
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.Tag == 13;
        }
      }

      /// <summary>
      /// Builds the hidden tag-14 case named "--team-context". The string is stored unparsed;
      /// CompareTo orders it ordinally as raw text, so two texts that differ only in whitespace or
      /// key order are not equal.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 14)]
      [global::Argu.ArguAttributes.Hidden]
      [global::Argu.ArguAttributes.CustomCommandLine("--team-context")]
      public static AiArgs NewAiTeamContext(string _teamContextJson)
      {
        return new AiTeamContext(_teamContextJson);
      }

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool IsAiTeamContext
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.Tag == 14;
        }
      }

      /// <summary>
      /// Returns the case number held in _tag; every Is* property and both CompareTo overloads read
      /// this value or the field behind it.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public int Tag
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this._tag;
        }
      }

      /// <summary>
      /// Debugger display text: a printf-style format string fetched from StringTable is applied to
      /// this instance, and the result is returned as an object.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal object __DebugDisplay()
      {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<AiArgs, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>(StringTable.LookupString(-1293242284))).Invoke(this);
      }

      /// <summary>
      /// Same formatting pattern as the debugger display, but it fetches its format string under a
      /// different key from the table.
      /// </summary>
      public override string ToString()
      {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<AiArgs, string>, global::Microsoft.FSharp.Core.Unit, string, string, AiArgs>(StringTable.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Orders two values: a null operand sorts before any non-null one, different cases sort by
      /// tag number, and equal cases sort by their payload.
      /// </summary>
      public int CompareTo(AiArgs obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // Tags are read straight from the fields; Tag returns the same value.
            int tag = this._tag;
            int tag2 = obj._tag;
            if (tag == tag2)
            {
              // Inside this switch both operands share a tag, so both downcasts below hold as long
              // as each tag is only ever built as its own subclass.
              switch (this.Tag)
              {
                case 0:
                  AiArgs.AiModels aiModels = (AiArgs.AiModels)(object)this;
                  AiArgs.AiModels aiModels2 = (AiArgs.AiModels)(object)obj;
                  // Ordinal comparison works by character code and ignores culture. Example: "B"
                  // sorts before "a" because 'B' is 66 and 'a' is 97.
                  return string.CompareOrdinal(aiModels._models, aiModels2._models);
                case 1:
                  AiArgs.AiHardwareFilter aiHardwareFilter = (AiArgs.AiHardwareFilter)(object)this;
                  AiArgs.AiHardwareFilter aiHardwareFilter2 = (AiArgs.AiHardwareFilter)(object)obj;
                  return string.CompareOrdinal(aiHardwareFilter._hardware, aiHardwareFilter2._hardware);
                case 2:
                  AiArgs.AiBackends aiBackends = (AiArgs.AiBackends)(object)this;
                  AiArgs.AiBackends aiBackends2 = (AiArgs.AiBackends)(object)obj;
                  return string.CompareOrdinal(aiBackends._backends, aiBackends2._backends);
                case 3:
                  AiArgs.AiOutput aiOutput = (AiArgs.AiOutput)(object)this;
                  AiArgs.AiOutput aiOutput2 = (AiArgs.AiOutput)(object)obj;
                  // The typed overload has no comparer of its own, so it passes F#'s generic
                  // comparer to OutputType's structural CompareTo.
                  IComparer genericComparer = LanguagePrimitives.GenericComparer;
                  OutputType format = aiOutput._format;
                  OutputType format2 = aiOutput2._format;
                  return format.CompareTo(format2, genericComparer);
                // Case 4 has no branch here because that case carries no payload; like cases 7 to
                // 12, it falls through to the default below.
                case 5:
                  AiArgs.AiCustomName aiCustomName = (AiArgs.AiCustomName)(object)this;
                  AiArgs.AiCustomName aiCustomName2 = (AiArgs.AiCustomName)(object)obj;
                  return string.CompareOrdinal(aiCustomName._customName, aiCustomName2._customName);
                case 6:
                  AiArgs.AiTag aiTag = (AiArgs.AiTag)(object)this;
                  AiArgs.AiTag aiTag2 = (AiArgs.AiTag)(object)obj;
                  // AiTag orders by key first, and the value decides only when the keys are equal.
                  // Example: ("env","a") against ("env","b") gives a key result of 0, then a
                  // negative value result.
                  int num = string.CompareOrdinal(aiTag._key, aiTag2._key);
                  if (num < 0)
                  {
                    return num;
                  }
                  if (num > 0)
                  {
                    return num;
                  }
                  return string.CompareOrdinal(aiTag._value, aiTag2._value);
                case 13:
                  AiArgs.AiAwaitStable aiAwaitStable = (AiArgs.AiAwaitStable)(object)this;
                  AiArgs.AiAwaitStable aiAwaitStable2 = (AiArgs.AiAwaitStable)(object)obj;
                  return string.CompareOrdinal(aiAwaitStable._cron, aiAwaitStable2._cron);
                case 14:
                  AiArgs.AiTeamContext aiTeamContext = (AiArgs.AiTeamContext)(object)this;
                  AiArgs.AiTeamContext aiTeamContext2 = (AiArgs.AiTeamContext)(object)obj;
                  return string.CompareOrdinal(aiTeamContext._teamContextJson, aiTeamContext2._teamContextJson);
                // Payload-less cases hold no data to compare, so two of them with the same tag
                // always compare as equal.
                default:
                  return 0;
              }
            }
            // Different cases are ordered by their tag difference; only the sign carries meaning.
            // Example: AiModels (0) against AiTag (6) returns -6. Tags range from 0 to 14, so the
            // subtraction cannot overflow.
            return tag - tag2;
          }
          // A non-null value sorts after a null argument.
          return 1;
        }
        // The remaining branches order null against null as 0, and null against a value as -1,
        // which keeps the ordering symmetric with the branch above.
        if (obj != null)
        {
          return -1;
        }
        return 0;
      }

      /// <summary>
      /// Non-generic IComparable entry point. The cast throws InvalidCastException when obj is not
      /// an AiArgs; a null obj casts to null and sorts below this value.
      /// </summary>
      public int CompareTo(object obj)
      {
        return this.CompareTo((AiArgs)obj);
      }

      /// <summary>
      /// Structural comparison follows the same rules as the typed overload. The only difference is
      /// that the caller's comparer reaches the OutputType payload; string payloads are still
      /// compared ordinally whatever comparer is supplied.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        // A non-AiArgs argument makes this cast throw before any comparison takes place.
        AiArgs aiArgs = (AiArgs)obj;
        if (this != null)
        {
          if ((AiArgs)obj != null)
          {
            int tag = this._tag;
            int tag2 = aiArgs._tag;
            if (tag == tag2)
            {
              switch (this.Tag)
              {
                case 0:
                  AiArgs.AiModels aiModels = (AiArgs.AiModels)(object)this;
                  AiArgs.AiModels aiModels2 = (AiArgs.AiModels)(object)aiArgs;
                  return string.CompareOrdinal(aiModels._models, aiModels2._models);
                case 1:
                  AiArgs.AiHardwareFilter aiHardwareFilter = (AiArgs.AiHardwareFilter)(object)this;
                  AiArgs.AiHardwareFilter aiHardwareFilter2 = (AiArgs.AiHardwareFilter)(object)aiArgs;
                  return string.CompareOrdinal(aiHardwareFilter._hardware, aiHardwareFilter2._hardware);
                case 2:
                  AiArgs.AiBackends aiBackends = (AiArgs.AiBackends)(object)this;
                  AiArgs.AiBackends aiBackends2 = (AiArgs.AiBackends)(object)aiArgs;
                  return string.CompareOrdinal(aiBackends._backends, aiBackends2._backends);
                case 3:
                  AiArgs.AiOutput aiOutput = (AiArgs.AiOutput)(object)this;
                  AiArgs.AiOutput aiOutput2 = (AiArgs.AiOutput)(object)aiArgs;
                  OutputType format = aiOutput._format;
                  OutputType format2 = aiOutput2._format;
                  // Only this case forwards comp, so a custom comparer changes how AiOutput values
                  // are ordered and nothing else.
                  return format.CompareTo(format2, comp);
                case 5:
                  AiArgs.AiCustomName aiCustomName = (AiArgs.AiCustomName)(object)this;
                  AiArgs.AiCustomName aiCustomName2 = (AiArgs.AiCustomName)(object)aiArgs;
                  return string.CompareOrdinal(aiCustomName._customName, aiCustomName2._customName);
                case 6:
                  AiArgs.AiTag aiTag = (AiArgs.AiTag)(object)this;
                  AiArgs.AiTag aiTag2 = (AiArgs.AiTag)(object)aiArgs;
                  int num = string.CompareOrdinal(aiTag._key, aiTag2._key);
                  if (num < 0)
                  {
                    return num;
                  }
                  if (num > 0)
                  {
                    return num;
                  }
                  // The tie-break on value mirrors the typed overload, so both overloads give the
                  // same order for AiTag.
                  return string.CompareOrdinal(aiTag._value, aiTag2._value);
                case 13:
                  AiArgs.AiAwaitStable aiAwaitStable = (AiArgs.AiAwaitStable)(object)this;
                  AiArgs.AiAwaitStable aiAwaitStable2 = (AiArgs.AiAwaitStable)(object)aiArgs;
                  return string.CompareOrdinal(aiAwaitStable._cron, aiAwaitStable2._cron);
                case 14:
                  AiArgs.AiTeamContext aiTeamContext = (AiArgs.AiTeamContext)(object)this;
                  AiArgs.AiTeamContext aiTeamContext2 = (AiArgs.AiTeamContext)(object)aiArgs;
                  return string.CompareOrdinal(aiTeamContext._teamContextJson, aiTeamContext2._teamContextJson);
                default:
                  return 0;
              }
            }
            // The result is the tag difference, the same as in the typed overload; for example,
            // AiList (4) against AiSubmit (10) gives -6.
            return tag - tag2;
          }
          // This mirrors the typed overload: a null argument sorts below this value.
          return 1;
        }
        // The argument is cast a second time here instead of reusing aiArgs; the null test gives
        // the same result either way.
        if ((AiArgs)obj != null)
        {
          return -1;
        }
        return 0;
      }
    }

  }
}
