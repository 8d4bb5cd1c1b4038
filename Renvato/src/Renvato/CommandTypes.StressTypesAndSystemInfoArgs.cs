/*
 * Declares command-line argument types for the stress and system-info commands. StressArgs gains
 * two cases: a key/value pair of strings (case 5) and a single JSON text string (case 13), each
 * with a debugger view class. StressTypes is a three-case value reduced entirely to an integer
 * tag. SystemInfoArgs has an Output case that carries an OutputType and two cases with no data,
 * and serves as an Argu parser template. Throughout the file, ordering compares tags first and
 * only then any carried data, a null value sorts before any non-null one, and cases without data
 * hash to their tag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Argu;
using Microsoft.FSharp.Core;
using Renvato;
using static Argu.ArguAttributes;

namespace Renvato
{
  public static partial class CommandTypes {
    public partial class StressArgs : IEquatable<StressArgs>, IStructuralEquatable, IComparable<StressArgs>, IComparable, IStructuralComparable, IArgParserTemplate {
      /// <summary>
      /// A StressArgs case that carries two strings. It passes 5 to the base constructor as its
      /// tag, and the CompilationMapping indices (5,0) and (5,1) on its properties mark key and
      /// value as the first and second fields of that case.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof (KeyValueArgsDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class KeyValueArgs : StressArgs {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly string _key;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly string _value;

        /// <summary>
        /// Stores both strings as given, with no null or empty check, so either may be null. The
        /// constructor is internal, so instances come only from inside the assembly.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (CommandTypes.StressArgs))]
        [DebuggerNonUserCode]
        internal KeyValueArgs(string _key, string _value)
        : base(5) {
          this._key = _key;
          this._value = _value;
        }

        /// <summary>
        /// The backing field is readonly, so key and value cannot change after construction.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
        [DebuggerNonUserCode]
        public string key {
          [DebuggerNonUserCode]
          get => this._key;
        }

        [CompilationMapping(SourceConstructFlags.Field, 5, 1)]
        [DebuggerNonUserCode]
        public string value {
          [DebuggerNonUserCode]
          get => this._value;
        }
      }

      /// <summary>
      /// The DebuggerTypeProxy on KeyValueArgs names this class. The debugger builds it around the
      /// inspected instance and shows its two properties, which read the wrapped object's internal
      /// fields directly.
      /// </summary>
      [SpecialName]
      internal class KeyValueArgsDebugView {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal StressArgs.KeyValueArgs _obj;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (CommandTypes.StressArgs))]
        [DebuggerNonUserCode]
        public KeyValueArgsDebugView(StressArgs.KeyValueArgs obj) {
          // There is no null check here, so a null obj makes both getters throw when the debugger
          // reads them.
          this._obj = obj;
        }

        [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
        [DebuggerNonUserCode]
        public string key {
          [DebuggerNonUserCode]
          get => this._obj._key;
        }

        [CompilationMapping(SourceConstructFlags.Field, 5, 1)]
        [DebuggerNonUserCode]
        public string value {
          [DebuggerNonUserCode]
          get => this._obj._value;
        }
      }

      /// <summary>
      /// A StressArgs case with tag 13 holding one string. The text is stored as given and is
      /// neither parsed nor validated here, so malformed JSON only shows up where the string is
      /// later read.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof (TeamContextDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class TeamContext : StressArgs {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly string _teamContextJson;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (CommandTypes.StressArgs))]
        [DebuggerNonUserCode]
        internal TeamContext(string _teamContextJson)
        : base(13) {
          this._teamContextJson = _teamContextJson;
        }

        [CompilationMapping(SourceConstructFlags.Field, 13, 0)]
        [DebuggerNonUserCode]
        public string teamContextJson {
          [DebuggerNonUserCode]
          get => this._teamContextJson;
        }
      }

      /// <summary>
      /// Debugger proxy for TeamContext, built around the inspected instance, exposing its single
      /// string by reading the internal field.
      /// </summary>
      [SpecialName]
      internal class TeamContextDebugView {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal StressArgs.TeamContext _obj;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (CommandTypes.StressArgs))]
        [DebuggerNonUserCode]
        public TeamContextDebugView(StressArgs.TeamContext obj) {
          this._obj = obj;
        }

        [CompilationMapping(SourceConstructFlags.Field, 13, 0)]
        [DebuggerNonUserCode]
        public string teamContextJson {
          [DebuggerNonUserCode]
          get => this._obj._teamContextJson;
        }
      }
    }

    /// <summary>
    /// A three-case type (Cpu, Gpu, Vram) with no data per case, told apart only by _tag values 0,
    /// 1 and 2. Equality, ordering and hashing all reduce to that integer.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [CompilationMapping(SourceConstructFlags.SumType)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public sealed class StressTypes : IEquatable<StressTypes>, IStructuralEquatable, IComparable<StressTypes>, IComparable, IStructuralComparable {
      /// <summary>
      /// The only instance state. The three static instances use 0 to 2, though the internal
      /// constructor accepts any int.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int _tag;

      /// <summary>
      /// Shared instance returned by the Cpu property, so repeated reads of Cpu yield the same
      /// object; Gpu and Vram follow the same pattern.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly CommandTypes.StressTypes _unique_Cpu = new CommandTypes.StressTypes(0);

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly CommandTypes.StressTypes _unique_Gpu = new CommandTypes.StressTypes(1);

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly CommandTypes.StressTypes _unique_Vram = new CommandTypes.StressTypes(2);

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (CommandTypes.StressTypes))]
      [DebuggerNonUserCode]
      internal StressTypes(int _tag) {
        this._tag = _tag;
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static StressTypes Cpu {
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        get => CommandTypes.StressTypes._unique_Cpu;
      }

      /// <summary>
      /// Tests the tag rather than the reference, so any instance built with tag 0 counts as Cpu,
      /// not only the shared one.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsCpu {
        [DebuggerNonUserCode]
        get => this.Tag == 0;
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static StressTypes Gpu {
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        get => CommandTypes.StressTypes._unique_Gpu;
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsGpu {
        [DebuggerNonUserCode]
        get => this.Tag == 1;
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static StressTypes Vram {
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        get => CommandTypes.StressTypes._unique_Vram;
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsVram {
        [DebuggerNonUserCode]
        get => this.Tag == 2;
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public int Tag {
        [DebuggerNonUserCode]
        get => this._tag;
      }

      /// <summary>
      /// Backs the DebuggerDisplay attribute. It formats this value using a format string fetched
      /// from StringTable by integer key; SystemInfoArgs uses the same key.
      /// </summary>
      [SpecialName]
      [DebuggerNonUserCode]
      internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CommandTypes.StressTypes, string>>(new PrintfFormat<FSharpFunc<CommandTypes.StressTypes, string>, Unit, string, string, string>(StringTable.LookupString(-1293242284))).Invoke(this);

      /// <summary>
      /// Uses a different StringTable key than __DebugDisplay, so ToString text and debugger text
      /// need not match.
      /// </summary>
      public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CommandTypes.StressTypes, string>>(new PrintfFormat<FSharpFunc<CommandTypes.StressTypes, string>, Unit, string, string, CommandTypes.StressTypes>(StringTable.LookupString(-1293266506))).Invoke(this);

      /// <summary>
      /// A null argument makes this value sort after it. Otherwise tags are subtracted, so Cpu
      /// against Vram gives 0 - 2 = -2 and Vram against Gpu gives 1; the order follows case
      /// declaration, and the small tags keep the subtraction in range.
      /// </summary>
      public int CompareTo(StressTypes obj) {
        if (this == null) {
          return obj != null ? -1 : 0;
        }
        if (obj == null)
          return 1;
        int tag = this._tag;
        int num = obj._tag;
        return tag == num ? 0 : tag - num;
      }

      /// <summary>
      /// The cast throws InvalidCastException for an object that is not a StressTypes. A null
      /// passes the cast and yields 1.
      /// </summary>
      public int CompareTo(object obj) => this.CompareTo((StressTypes) obj);

      /// <summary>
      /// The comparer is never used, because no case carries data to pass it to.
      /// </summary>
      public int CompareTo(object obj, IComparer comp) {
        StressTypes stressTypes = (StressTypes) obj;
        if (this == null) {
          return stressTypes != null ? -1 : 0;
        }
        if (stressTypes == null)
          return 1;
        int tag = this._tag;
        int num = stressTypes._tag;
        return tag == num ? 0 : tag - num;
      }

      /// <summary>
      /// The hash is the tag itself (Cpu 0, Gpu 1, Vram 2), and the comparer is ignored.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) => this == null ? 0 : this._tag;

      public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      /// <summary>
      /// Equal when both are null, or when both are non-null with the same tag.
      /// </summary>
      public bool Equals(StressTypes obj, IEqualityComparer comp) => this != null ? obj != null && this._tag == obj._tag : obj == null;

      /// <summary>
      /// The type test makes null or any other type return false instead of throwing, unlike
      /// CompareTo(object).
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp) {
        StressTypes stressTypes = this;
        return obj is StressTypes && stressTypes.Equals((StressTypes) obj, comp);
      }

      public bool Equals(StressTypes obj) => this != null ? obj != null && this._tag == obj._tag : obj == null;

      public sealed override bool Equals(object obj) => obj is StressTypes && this.Equals((StressTypes) obj);
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [CompilationMapping(SourceConstructFlags.SumType)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public abstract partial class SystemInfoArgs : IEquatable<SystemInfoArgs>, IStructuralEquatable, IComparable<SystemInfoArgs>, IComparable, IStructuralComparable, IArgParserTemplate {
      /// <summary>
      /// SystemInfoArgs has three cases: Output carrying an OutputType, plus Id and No_Headers,
      /// which carry nothing. Each of the last two is a single instance created once in these
      /// static fields.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly SystemInfoArgs _unique_Id = new SystemInfoArgs.IdArg();

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly SystemInfoArgs _unique_No_Headers = new SystemInfoArgs.NoHeadersArg();

      /// <summary>
      /// The class is abstract and the constructor is internal, so only the nested case classes
      /// within the assembly derive from it.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (CommandTypes.SystemInfoArgs))]
      [DebuggerNonUserCode]
      internal SystemInfoArgs() {
      }

      /// <summary>
      /// Builds a new Output on every call, unlike the two cached cases. AltCommandLine registers
      /// "-o" with Argu as an extra spelling for this argument.
      /// </summary>
      [AltCommandLine(new string[] {"-o"})]
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      public static SystemInfoArgs NewOutput(OutputType _format) => new SystemInfoArgs.Output(_format);

      /// <summary>
      /// A type test, so it is true for any Output instance regardless of its format.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsOutput {
        [DebuggerNonUserCode]
        get => this is SystemInfoArgs.Output;
      }

      /// <summary>
      /// AltCommandLine gives Argu "-id" as an alternative name. The getter always returns the same
      /// cached instance.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static SystemInfoArgs Id {
        [AltCommandLine(new string[] {"-id"})]
        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        [DebuggerNonUserCode]
        get => CommandTypes.SystemInfoArgs._unique_Id;
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsId {
        [DebuggerNonUserCode]
        get => this is SystemInfoArgs.IdArg;
      }

      /// <summary>
      /// AltCommandLine gives Argu "-H" as an alternative name. The getter returns the cached
      /// instance.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static SystemInfoArgs No_Headers {
        [AltCommandLine(new string[] {"-H"})]
        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        [DebuggerNonUserCode]
        get => CommandTypes.SystemInfoArgs._unique_No_Headers;
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsNo_Headers {
        [DebuggerNonUserCode]
        get => this is SystemInfoArgs.NoHeadersArg;
      }

      /// <summary>
      /// The tag numbers match the UnionCase indices on NewOutput, Id and No_Headers: 0, 1 and 2.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public int Tag {
        // Anything that is neither NoHeadersArg nor IdArg is treated as Output, so Output gets tag
        // 0 by default. A new case added here would also be read as 0 unless it is tested for
        // explicitly.
        [DebuggerNonUserCode]
        get => !(this is SystemInfoArgs.NoHeadersArg) ? (!(this is SystemInfoArgs.IdArg) ? 0 : 1) : 2;
      }

      /// <summary>
      /// Uses the same StringTable format key as the StressTypes debugger display, applied to
      /// SystemInfoArgs values.
      /// </summary>
      [SpecialName]
      [DebuggerNonUserCode]
      internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CommandTypes.SystemInfoArgs, string>>(new PrintfFormat<FSharpFunc<CommandTypes.SystemInfoArgs, string>, Unit, string, string, string>(StringTable.LookupString(-1293242284))).Invoke(this);

      public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CommandTypes.SystemInfoArgs, string>>(new PrintfFormat<FSharpFunc<CommandTypes.SystemInfoArgs, string>, Unit, string, string, CommandTypes.SystemInfoArgs>(StringTable.LookupString(-1293266506))).Invoke(this);

      /// <summary>
      /// Works out each side's tag with the same type tests as Tag, then returns the difference
      /// when they differ; for example, Output against No_Headers gives 0 - 2 = -2. Only when both
      /// are Output are the formats compared, using GenericComparer. Two Id or two No_Headers
      /// values compare as 0.
      /// </summary>
      public int CompareTo(SystemInfoArgs obj) {
        if (this == null) {
          return obj != null ? -1 : 0;
        }
        if (obj == null)
          return 1;
        SystemInfoArgs systemInfoArgs1 = this;
        int num1;
        if (!(systemInfoArgs1 is SystemInfoArgs.NoHeadersArg)) {
          num1 = systemInfoArgs1 is SystemInfoArgs.IdArg ? 1 : 0;
        } else {
          num1 = 2;
        }
        int num2 = num1;
        SystemInfoArgs systemInfoArgs2 = obj;
        int num3;
        if (!(systemInfoArgs2 is SystemInfoArgs.NoHeadersArg)) {
          num3 = systemInfoArgs2 is SystemInfoArgs.IdArg ? 1 : 0;
        } else {
          num3 = 2;
        }
        int num4 = num3;
        if (num2 != num4)
          return num2 - num4;
        // The tags are equal at this point, so if this is an Output then obj is one too, and the
        // cast of obj below cannot fail.
        if (!(this is SystemInfoArgs.Output))
          return 0;
        SystemInfoArgs.Output output = (SystemInfoArgs.Output) this;
        SystemInfoArgs.Output other = (SystemInfoArgs.Output) obj;
        IComparer genericComparer = LanguagePrimitives.GenericComparer;
        OutputType outputType1 = output._format;
        OutputType outputType2 = other._format;
        return outputType1.CompareTo(outputType2, genericComparer);
      }

      /// <summary>
      /// Throws InvalidCastException for a non-SystemInfoArgs argument; a null yields 1.
      /// </summary>
      public int CompareTo(object obj) => this.CompareTo((SystemInfoArgs) obj);

      /// <summary>
      /// Same ordering as the typed CompareTo, but the caller's comparer is passed on to the
      /// OutputType comparison, so structural comparisons keep the caller's rules.
      /// </summary>
      public int CompareTo(object obj, IComparer comp) {
        SystemInfoArgs systemInfoArgs = (SystemInfoArgs) obj;
        if (this == null) {
          return systemInfoArgs != null ? -1 : 0;
        }
        if (systemInfoArgs == null)
          return 1;
        SystemInfoArgs systemInfoArgs1 = this;
        int num1;
        if (!(systemInfoArgs1 is SystemInfoArgs.NoHeadersArg)) {
          num1 = systemInfoArgs1 is SystemInfoArgs.IdArg ? 1 : 0;
        } else {
          num1 = 2;
        }
        int num2 = num1;
        SystemInfoArgs systemInfoArgs2 = systemInfoArgs;
        int num3;
        if (!(systemInfoArgs2 is SystemInfoArgs.NoHeadersArg)) {
          num3 = systemInfoArgs2 is SystemInfoArgs.IdArg ? 1 : 0;
        } else {
          num3 = 2;
        }
        int num4 = num3;
        if (num2 != num4)
          return num2 - num4;
        if (!(this is SystemInfoArgs.Output))
          return 0;
        SystemInfoArgs.Output output1 = (SystemInfoArgs.Output) this;
        SystemInfoArgs.Output output2 = (SystemInfoArgs.Output) systemInfoArgs;
        OutputType outputType1 = output1._format;
        OutputType outputType2 = output2._format;
        return outputType1.CompareTo(outputType2, comp);
      }

      /// <summary>
      /// A null receiver hashes to 0. Output hashes from its format, while the two cases without
      /// data hash to their tags.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) {
        if (this == null)
          return 0;
        int num = 0;
        if (this is SystemInfoArgs.Output) {
          SystemInfoArgs.Output output = (SystemInfoArgs.Output) this;
          num = 0;
          // num is 0, so the shift term adds nothing, and the result is the fixed constant plus
          // the format's hash computed with comp.
          return -1640531527 + (output._format.GetHashCode(comp) + ((num << 6) + (num >> 2)));
        }
        SystemInfoArgs systemInfoArgs = this;
        // Id hashes to 1 and No_Headers to 2, the same as their Tag values.
        return !(systemInfoArgs is SystemInfoArgs.NoHeadersArg) ? (!(systemInfoArgs is SystemInfoArgs.IdArg) ? 0 : 1) : 2;
      }

      /// <summary>
      /// Delegates with GenericEqualityComparer, so an Output's format is hashed structurally.
      /// </summary>
      public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
  }
}
