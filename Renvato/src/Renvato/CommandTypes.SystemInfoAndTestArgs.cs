/*
 * Defines two command-line argument sets that the Argu parser reads: SystemInfoArgs and TestArgs,
 * each built as a class hierarchy that works like a tagged union. SystemInfoArgs has three cases:
 * Output, which carries an OutputType, and the data-less IdArg and NoHeadersArg. It compares two
 * cases by mapping each to a number and, for two Output values, by their format, and it picks its
 * Usage text by case. TestArgs keeps an integer tag per case, such as 0 for TestFlag and 16 for
 * AgentAccount. Its NewX factory methods build cases that carry data, data-less cases share one
 * static instance each, and every IsX property tests the tag. Argu attributes add short switch
 * aliases and parsing options, and debugger proxies show each case's payload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Argu;
using static Argu.ArguAttributes;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class CommandTypes
  {
    public abstract partial class SystemInfoArgs :
      IEquatable<SystemInfoArgs>,
      IStructuralEquatable,
      IComparable<SystemInfoArgs>,
      IComparable,
      IStructuralComparable,
      IArgParserTemplate
    {
      /// <summary>
      /// Comparer-aware equality used through IStructuralEquatable. A non-null other value matches
      /// only when both map to the same case number, and for Output also when the formats are equal
      /// under comp. For example, IdArg against Output gives 1 versus 0 and returns false, while
      /// two Output values with the same format return true. A null obj gives false.
      /// </summary>
      public bool Equals(SystemInfoArgs obj, IEqualityComparer comp)
      {
        if (this is not null)
        {
          if (obj is not null)
          {
            // NoHeadersArg maps to 2, IdArg to 1, and any other subclass, here Output, to 0. The
            // same mapping appears in Equals(SystemInfoArgs), so both must change together when a
            // case is added.
            int thisTag = this is NoHeadersArg ? 2 : (this is IdArg ? 1 : 0);
            int objTag = obj is NoHeadersArg ? 2 : (obj is IdArg ? 1 : 0);
            if (thisTag != objTag)
            {
              return false;
            }
            // Equal case numbers mean obj is also an Output here, so the cast holds. Two IdArg or
            // two NoHeadersArg instances are always equal because those cases carry no data.
            return !(this is Output) || ((Output)this).format.Equals(((Output)obj).format, comp);
          }
          return false;
        }
        return obj is null;
      }
      /// <summary>
      /// Object equality defers to the typed Equals(SystemInfoArgs), which compares formats without
      /// a supplied comparer. A non-SystemInfoArgs argument, including null, fails the pattern test
      /// and gives false.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        if (obj is SystemInfoArgs a)
          return Equals(a);
        return false;
      }
      /// <summary>
      /// Non-generic structural entry point: it filters by type and then passes comp on to the
      /// comparer-aware overload.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        if (obj is SystemInfoArgs a)
          return Equals(a, comp);
        return false;
      }
      /// <summary>
      /// Help text that Argu shows for each case. NoHeadersArg, IdArg and the remaining case,
      /// Output, each get their own StringTable entry under the fixed keys below.
      /// </summary>
      string IArgParserTemplate.Usage
      {
        get {
          var x = this;
          if (!(x is SystemInfoArgs.NoHeadersArg))
          {
            if (!(x is SystemInfoArgs.IdArg)) return StringTable.Lookup(-1293157564);
            return StringTable.Lookup(-1293161825);
          }
          return StringTable.Lookup(-1293163567);
        }
      }
      /// <summary>
      /// Same case-number comparison as the comparer overload, except that the two formats are
      /// compared with OutputType's own Equals.
      /// </summary>
      public bool Equals(SystemInfoArgs obj)
      {
        if (this is not null)
        {
          if (obj is not null)
          {
            int thisTag = this is NoHeadersArg ? 2 : (this is IdArg ? 1 : 0);
            int objTag = obj is NoHeadersArg ? 2 : (obj is IdArg ? 1 : 0);
            if (thisTag != objTag)
            {
              return false;
            }
            return !(this is Output) || ((Output)this).format.Equals(((Output)obj).format);
          }
          return false;
        }
        return obj is null;
      }
      /// <summary>
      /// Case holding the OutputType chosen for system-info output. It is set once by the internal
      /// constructor and exposed read-only through format.
      /// </summary>
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      [Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof(OutputDebugProxy))]
      public class Output : SystemInfoArgs
      {
        /// <summary>
        /// Backing field read by format and by OutputDebugProxy. It is hidden from the debugger's
        /// member list so that the proxy's view is shown instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly OutputType _format;
        /// <summary>
        /// DynamicDependency tells the trimmer to keep the fields and properties of SystemInfoArgs,
        /// so reflection, such as Argu's reading of the cases, still finds them after trimming.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SystemInfoArgs))]
        [DebuggerNonUserCode]
        internal Output(OutputType _format) {
          this._format = _format;
        }
        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [DebuggerNonUserCode]
        public OutputType format {
          [DebuggerNonUserCode]
          get { return this._format; }
        }
      }
      /// <summary>
      /// Debugger view for Output that shows only format, which it reads straight from the
      /// instance's backing field.
      /// </summary>
      [SpecialName]
      internal class OutputDebugProxy
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal SystemInfoArgs.Output _obj;
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SystemInfoArgs))]
        [DebuggerNonUserCode]
        public OutputDebugProxy(SystemInfoArgs.Output obj) {
          this._obj = obj;
        }
        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [DebuggerNonUserCode]
        public OutputType format {
          [DebuggerNonUserCode]
          get { return this._obj._format; }
        }
      }
      /// <summary>
      /// Data-less case with case number 1 in equality. Every IdArg instance equals every other
      /// one.
      /// </summary>
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      [Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof(IdDebugProxy))]
      internal class IdArg : SystemInfoArgs
      {
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SystemInfoArgs))]
        [DebuggerNonUserCode]
        internal IdArg() {
        }
      }
      /// <summary>
      /// Debugger proxy for IdArg. It holds the instance but exposes nothing, since the case
      /// carries no data.
      /// </summary>
      [SpecialName]
      internal class IdDebugProxy
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal SystemInfoArgs.IdArg _obj;
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SystemInfoArgs))]
        [DebuggerNonUserCode]
        public IdDebugProxy(SystemInfoArgs.IdArg obj) {
          this._obj = obj;
        }
      }
      /// <summary>
      /// Data-less case with case number 2 in equality and its own Usage entry.
      /// </summary>
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      [Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof(NoHeadersDebugProxy))]
      internal class NoHeadersArg : SystemInfoArgs
      {
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SystemInfoArgs))]
        [DebuggerNonUserCode]
        internal NoHeadersArg() {
        }
      }
      /// <summary>
      /// Debugger proxy for NoHeadersArg. Like IdDebugProxy, it only keeps the instance.
      /// </summary>
      [SpecialName]
      internal class NoHeadersDebugProxy
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal SystemInfoArgs.NoHeadersArg _obj;
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SystemInfoArgs))]
        [DebuggerNonUserCode]
        public NoHeadersDebugProxy(SystemInfoArgs.NoHeadersArg obj) {
          this._obj = obj;
        }
      }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [NoAppSettings]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public partial class TestArgs :
      IEquatable<TestArgs>,
      IStructuralEquatable,
      IComparable<TestArgs>,
      IComparable,
      IStructuralComparable,
      IArgParserTemplate
    {
      /// <summary>
      /// Case number passed to the constructor and fixed afterwards. The IsX properties compare Tag
      /// against the numbers given in each case's CompilationMapping.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int _tag;
      /// <summary>
      /// Used directly only for the shared data-less instances, tags 2, 8, 9, 10, 11, 15 and 16.
      /// Cases with data are created through their NewX factories.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestArgs))]
      [DebuggerNonUserCode]
      internal TestArgs(int _tag) {
        this._tag = _tag;
      }
      /// <summary>
      /// Case 0, a test group, with the alias -t. Each call creates a new TestFlag object, whereas
      /// data-less cases reuse one shared instance.
      /// </summary>
      [AltCommandLine("-t")]
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      public static TestArgs NewTestFlag(TestTypes.Group _test) => new TestArgs.TestFlag(_test);

      /// <summary>
      /// A plain tag comparison, so it stays right only while 0 matches the UnionCase number on
      /// NewTestFlag. The same holds for every IsX property below.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsTestFlag {
        [DebuggerNonUserCode]
        get { return this.Tag == 0; }
      }
      /// <summary>
      /// Case 1 with the alias -o. It takes an OutputType, just as SystemInfoArgs.Output does.
      /// </summary>
      [AltCommandLine("-o")]
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      public static TestArgs NewTestOutput(OutputType _format) => new TestArgs.TestOutput(_format);

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsTestOutput {
        [DebuggerNonUserCode]
        get { return this.Tag == 1; }
      }
      /// <summary>
      /// The single shared instance of the data-less No_Headers case, tag 2. Its getter always
      /// returns this object, so reference comparison and IsNo_Headers agree.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly TestArgs _unique_No_Headers = new TestArgs(2);
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static TestArgs No_Headers {
        // For data-less cases, the Argu alias and case mapping sit on the getter; here the alias
        // is -H.
        [AltCommandLine("-H")]
        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        [DebuggerNonUserCode]
        get { return _unique_No_Headers; }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsNo_Headers {
        [DebuggerNonUserCode]
        get { return this.Tag == 2; }
      }
      /// <summary>
      /// Case 3 carries a path string, with the alias -p. The string is stored as given, with no
      /// check here.
      /// </summary>
      [AltCommandLine("-p")]
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
      public static TestArgs NewPath(string _path) => new TestArgs.Path(_path);

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsPath {
        [DebuggerNonUserCode]
        get { return this.Tag == 3; }
      }
      /// <summary>
      /// Case 4 carries a GPU identifier as a string rather than a number, with the alias -g.
      /// </summary>
      [AltCommandLine("-g")]
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
      public static TestArgs NewGpuId(string _gpuId) => new TestArgs.GpuId(_gpuId);

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsGpuId {
        [DebuggerNonUserCode]
        get { return this.Tag == 4; }
      }
      /// <summary>
      /// Case 5 carries an int thread count, with the alias -c. No range check is done here, so
      /// zero or a negative count is stored unchanged.
      /// </summary>
      [AltCommandLine("-c")]
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
      public static TestArgs NewThreads(int _threads) => new TestArgs.Threads(_threads);

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsThreads {
        [DebuggerNonUserCode]
        get { return this.Tag == 5; }
      }
      /// <summary>
      /// Case 6 carries a custom name string, with the alias -n.
      /// </summary>
      [AltCommandLine("-n")]
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
      public static TestArgs NewCustomName(string _customName) => new TestArgs.CustomName(_customName);

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsCustomName {
        [DebuggerNonUserCode]
        get { return this.Tag == 6; }
      }
      /// <summary>
      /// Case 7 takes two strings. CustomCommandLine names the switch --tag, and EqualsAssignment
      /// makes Argu read the key=value form: for example, --tag env=prod gives the key env and the
      /// value prod. -T is a short alias.
      /// </summary>
      [AltCommandLine("-T")]
      [EqualsAssignment]
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
      [CustomCommandLine("--tag", new string[] { })]
      public static TestArgs NewKeyValue(string _key, string _value) => new TestArgs.KeyValue(_key, _value);

      /// <summary>
      /// Tests for case 7, the key/value case built by NewKeyValue, even though this property is
      /// named after the --tag switch.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsTag {
        [DebuggerNonUserCode]
        get { return this.Tag == 7; }
      }
      /// <summary>
      /// Shared instance for the data-less SerialNumber case, tag 8, whose getter carries the alias
      /// -sn.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly TestArgs _unique_SerialNumber = new TestArgs(8);
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static TestArgs SerialNumber {
        [AltCommandLine("-sn")]
        [CompilationMapping(SourceConstructFlags.UnionCase, 8)]
        [DebuggerNonUserCode]
        get { return _unique_SerialNumber; }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsSerialNumber {
        [DebuggerNonUserCode]
        get { return this.Tag == 8; }
      }
      /// <summary>
      /// Shared instance for the data-less HostName case, tag 9, whose getter carries the alias
      /// -hn.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly TestArgs _unique_HostName = new TestArgs(9);
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static TestArgs HostName {
        [AltCommandLine("-hn")]
        [CompilationMapping(SourceConstructFlags.UnionCase, 9)]
        [DebuggerNonUserCode]
        get { return _unique_HostName; }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsHostName {
        [DebuggerNonUserCode]
        get { return this.Tag == 9; }
      }
      /// <summary>
      /// Shared instance for the data-less UserName case, tag 10, whose getter carries the alias
      /// -un.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly TestArgs _unique_UserName = new TestArgs(10);
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static TestArgs UserName {
        [AltCommandLine("-un")]
        [CompilationMapping(SourceConstructFlags.UnionCase, 10)]
        [DebuggerNonUserCode]
        get { return _unique_UserName; }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsUserName {
        [DebuggerNonUserCode]
        get { return this.Tag == 10; }
      }
      /// <summary>
      /// Shared instance for the data-less Submit case, tag 11, whose getter carries the
      /// single-letter alias -s.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly TestArgs _unique_Submit = new TestArgs(11);
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static TestArgs Submit {
        [AltCommandLine("-s")]
        [CompilationMapping(SourceConstructFlags.UnionCase, 11)]
        [DebuggerNonUserCode]
        get { return _unique_Submit; }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsSubmit {
        [DebuggerNonUserCode]
        get { return this.Tag == 11; }
      }
      /// <summary>
      /// Case 12 takes the hardware tests as a single string, with the alias -hw. Any splitting of
      /// that string into separate tests does not happen here.
      /// </summary>
      [AltCommandLine("-hw")]
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.UnionCase, 12)]
      public static TestArgs NewHardwareTests(string _tests) => new TestArgs.HardwareTests(_tests);

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsHardwareTests {
        [DebuggerNonUserCode]
        get { return this.Tag == 12; }
      }
      /// <summary>
      /// Case 13 takes the app test suites as a single string, with the alias -apps.
      /// </summary>
      [AltCommandLine("-apps")]
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.UnionCase, 13)]
      public static TestArgs NewAppTests(string _suites) => new TestArgs.AppTests(_suites);

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsAppTests {
        [DebuggerNonUserCode]
        get { return this.Tag == 13; }
      }
      /// <summary>
      /// Case 14 carries an int count. Unlike its neighbours it has no AltCommandLine, so only its
      /// primary switch name applies.
      /// </summary>
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.UnionCase, 14)]
      public static TestArgs NewIterations(int _count) => new TestArgs.Iterations(_count);

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsIterations {
        [DebuggerNonUserCode]
        get { return this.Tag == 14; }
      }
      /// <summary>
      /// Shared instance for the data-less Scheduled case, tag 15.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly TestArgs _unique_Scheduled = new TestArgs(15);
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static TestArgs Scheduled {
        // Hidden keeps this case out of Argu's usage text, but the parser still accepts it.
        [Hidden]
        [CompilationMapping(SourceConstructFlags.UnionCase, 15)]
        [DebuggerNonUserCode]
        get { return _unique_Scheduled; }
      }
      /// <summary>
      /// Shared instance for tag 16, the highest case number in this type, created the same way as
      /// the other data-less cases.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly TestArgs _unique_AgentAccount = new TestArgs(16);
    }
  }
}
