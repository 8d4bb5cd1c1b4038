/*
 * Defines the cases of two argument unions that Argu turns into command-line parsers. The first
 * set holds the three boot-times options, each a nested subclass holding one value. The second is
 * the top-level CliArguments, which selects a subcommand or a bare action. Every instance carries
 * an integer tag fixed at construction, and both the Is* properties and the CompilationMapping
 * case indexes key off that number, so a case's tag must agree across its constructor call,
 * attribute and check. Subcommand cases are built through static New* factories that wrap Argu's
 * parsed sub-results, while payload-free cases are single shared instances. Debugger proxies show
 * each case's stored value under its public name.
 */
using System;
using System.Diagnostics;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Argu;
using Microsoft.FSharp.Core;
using static Argu.ArguAttributes;


namespace Renvato
{
  public static partial class CommandTypes
  {
    public partial class BootTimesArgs : IEquatable<BootTimesArgs>, IStructuralEquatable, IComparable<BootTimesArgs>, IComparable, IStructuralComparable, IArgParserTemplate
    {
      /// <summary>
      /// Case with tag 1 of BootTimesArgs, holding the text given for the since option; the base(1)
      /// call and the case index 1 on its property must match for the tag checks and union
      /// reflection to agree.
      /// </summary>
      [Serializable]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      [DebuggerTypeProxy(typeof(BootTimesSinceDebugProxy))]
      [SpecialName]
      public class BootTimesSince : BootTimesArgs
      {
        /// <summary>
        /// Backing value for since, readonly so a case never changes after construction, and hidden
        /// from the debugger because the proxy shows it under its public name instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly string _since;
        /// <summary>
        /// DynamicDependency keeps the fields and properties of BootTimesArgs when the assembly is
        /// trimmed, so reflection over the union still finds them.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BootTimesArgs))]
        [DebuggerNonUserCode]
        internal BootTimesSince(string _since) : base(1)
        {
          // Stored exactly as passed, with no check, so a null or empty string reaches readers of
          // since unchanged.
          this._since = _since;
        }
        /// <summary>
        /// Marks since as field 0 of case 1, the mapping FSharp.Core reflection uses to tie this
        /// property back to its union case.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        [DebuggerNonUserCode]
        public string since
        {
          [DebuggerNonUserCode]
          get { return this._since; }
        }
      }

      /// <summary>
      /// Debugger view named by BootTimesSince's DebuggerTypeProxy attribute; it reads the wrapped
      /// case's internal field so the watch window shows since rather than the hidden backing
      /// field.
      /// </summary>
      [SpecialName]
      internal class BootTimesSinceDebugProxy
      {
        /// <summary>
        /// The case being displayed, supplied once through the constructor when the debugger builds
        /// the proxy.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal BootTimesSince _obj;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BootTimesArgs))]
        [DebuggerNonUserCode]
        public BootTimesSinceDebugProxy(BootTimesSince obj)
        {
          this._obj = obj;
        }
        /// <summary>
        /// Carries the same case and field index as the real property, so the proxy's view lines up
        /// with the case it mirrors.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        [DebuggerNonUserCode]
        public string since
        {
          [DebuggerNonUserCode]
          get { return this._obj._since; }
        }
      }

      /// <summary>
      /// Case with tag 0, holding the transition type text; tags here do not follow the textual
      /// order, as Type is 0, Since is 1 and Limit is 2.
      /// </summary>
      [Serializable]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      [DebuggerTypeProxy(typeof(BootTimesTypeDebugProxy))]
      [SpecialName]
      public class BootTimesType : BootTimesArgs
      {
        /// <summary>
        /// Readonly payload for the tag-0 case, hidden from the debugger in favour of the proxy's
        /// transitionType.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly string _transitionType;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BootTimesArgs))]
        [DebuggerNonUserCode]
        internal BootTimesType(string _transitionType) : base(0)
        {
          // Kept as given, with no validation of the text.
          this._transitionType = _transitionType;
        }
        /// <summary>
        /// Field 0 of case 0, matching the base(0) call in the constructor.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [DebuggerNonUserCode]
        public string transitionType
        {
          [DebuggerNonUserCode]
          get { return this._transitionType; }
        }
      }

      /// <summary>
      /// Debugger view for BootTimesType, reading its internal field directly.
      /// </summary>
      [SpecialName]
      internal class BootTimesTypeDebugProxy
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal BootTimesType _obj;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BootTimesArgs))]
        [DebuggerNonUserCode]
        public BootTimesTypeDebugProxy(BootTimesType obj)
        {
          this._obj = obj;
        }
        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [DebuggerNonUserCode]
        public string transitionType
        {
          // Reads through the wrapped case, so it shows the value stored at construction.
          [DebuggerNonUserCode]
          get { return this._obj._transitionType; }
        }
      }

      /// <summary>
      /// Case with tag 2 carrying an integer limit, the only one of the three cases whose payload
      /// is not text.
      /// </summary>
      [Serializable]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      [DebuggerTypeProxy(typeof(BootTimesLimitDebugProxy))]
      [SpecialName]
      public class BootTimesLimit : BootTimesArgs
      {
        /// <summary>
        /// Readonly int payload; there is no range check, so zero or a negative value is kept as
        /// passed.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _limit;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BootTimesArgs))]
        [DebuggerNonUserCode]
        internal BootTimesLimit(int _limit) : base(2)
        {
          // Stored without clamping; for example a limit of -5 is read back as -5.
          this._limit = _limit;
        }
        /// <summary>
        /// Field 0 of case 2, consistent with the base(2) call above.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
        [DebuggerNonUserCode]
        public int limit
        {
          [DebuggerNonUserCode]
          get { return this._limit; }
        }
      }

      /// <summary>
      /// Debugger view for BootTimesLimit, exposing limit from the wrapped case's internal field.
      /// </summary>
      [SpecialName]
      internal class BootTimesLimitDebugProxy
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal BootTimesLimit _obj;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BootTimesArgs))]
        [DebuggerNonUserCode]
        public BootTimesLimitDebugProxy(BootTimesLimit obj)
        {
          this._obj = obj;
        }
        [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
        [DebuggerNonUserCode]
        public int limit
        {
          // Returns the wrapped case's stored int.
          [DebuggerNonUserCode]
          get { return this._obj._limit; }
        }
      }
    }

    [Serializable]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public partial class CliArguments : IEquatable<CliArguments>, IStructuralEquatable, IComparable<CliArguments>, IComparable, IStructuralComparable, IArgParserTemplate
    {
      /// <summary>
      /// Case number of this instance, fixed by the constructor; every Is* property compares
      /// against it, so a case is identified without a type test.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int _tag;
      /// <summary>
      /// Shared instance for the payload-free LogSensors case, tag 18; each such case uses one
      /// static object, so every use refers to the same reference.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly CliArguments _unique_LogSensors = new CliArguments(18);
      /// <summary>
      /// Single shared instance for Uninstall, tag 21.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly CliArguments _unique_Uninstall = new CliArguments(21);
      /// <summary>
      /// Single shared instance for Bootstrap, tag 23.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly CliArguments _unique_Bootstrap = new CliArguments(23);
      /// <summary>
      /// Single shared instance for CheckAgent, tag 24.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly CliArguments _unique_CheckAgent = new CliArguments(24);
      /// <summary>
      /// Single shared instance for BootstrapStatus, tag 25.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly CliArguments _unique_BootstrapStatus = new CliArguments(25);
      /// <summary>
      /// Internal, so only this assembly can create a case; the tag passed in decides which Is*
      /// property reports true.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CliArguments))]
      [DebuggerNonUserCode]
      internal CliArguments(int _tag)
      {
        this._tag = _tag;
      }
      /// <summary>
      /// Version carries no payload, so tag 0 is held by this one shared object.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly CliArguments _unique_Version = new CliArguments(0);
      /// <summary>
      /// Always returns the same static instance, so two reads of Version are reference-equal.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static CliArguments Version { [CompilationMapping(SourceConstructFlags.UnionCase, 0)] [DebuggerNonUserCode] get { return _unique_Version; } }
      /// <summary>
      /// True only when _tag is 0, the tag the shared Version instance carries.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsVersion { [DebuggerNonUserCode] get { return this._tag == 0; } }

      /// <summary>
      /// Wraps the parsed test subcommand results in the Test case; CliPrefix.None makes Argu match
      /// this subcommand's name without a dash prefix.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      [CliPrefix(CliPrefix.None)]
      [DebuggerNonUserCode]
      public static CliArguments NewTest(ParseResults<TestArgs> item) { return new CliArguments.Test(item); }
      /// <summary>
      /// Tag 1 check, matching the UnionCase index 1 on NewTest.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsTest { [DebuggerNonUserCode] get { return this._tag == 1; } }

      /// <summary>
      /// Wraps the net subcommand's parsed results; like the other subcommands it is matched on its
      /// bare name.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
      [CliPrefix(CliPrefix.None)]
      [DebuggerNonUserCode]
      public static CliArguments NewNet(ParseResults<NetArgs> item) { return new CliArguments.Net(item); }
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsNet { [DebuggerNonUserCode] get { return this._tag == 2; } }

      /// <summary>
      /// Wraps the stress subcommand's parsed results as case 3.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
      [CliPrefix(CliPrefix.None)]
      [DebuggerNonUserCode]
      public static CliArguments NewStress(ParseResults<StressArgs> item) { return new CliArguments.Stress(item); }
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsStress { [DebuggerNonUserCode] get { return this._tag == 3; } }

      /// <summary>
      /// The info case takes results parsed with SystemInfoArgs, so its argument type differs from
      /// its case name.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
      [CliPrefix(CliPrefix.None)]
      [DebuggerNonUserCode]
      public static CliArguments NewInfo(ParseResults<SystemInfoArgs> item) { return new CliArguments.Info(item); }
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsInfo { [DebuggerNonUserCode] get { return this._tag == 4; } }

      /// <summary>
      /// Wraps the sensors subcommand's parsed results as case 5.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
      [CliPrefix(CliPrefix.None)]
      [DebuggerNonUserCode]
      public static CliArguments NewSensors(ParseResults<SensorArgs> item) { return new CliArguments.Sensors(item); }
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsSensors { [DebuggerNonUserCode] get { return this._tag == 5; } }

      /// <summary>
      /// Wraps the metrics subcommand's parsed results as case 6.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
      [CliPrefix(CliPrefix.None)]
      [DebuggerNonUserCode]
      public static CliArguments NewMetrics(ParseResults<MetricsArgs> item) { return new CliArguments.Metrics(item); }
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsMetrics { [DebuggerNonUserCode] get { return this._tag == 6; } }

      /// <summary>
      /// Wraps the software subcommand's parsed results as case 7.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
      [CliPrefix(CliPrefix.None)]
      [DebuggerNonUserCode]
      public static CliArguments NewSoftware(ParseResults<SoftwareArgs> item) { return new CliArguments.Software(item); }
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsSoftware { [DebuggerNonUserCode] get { return this._tag == 7; } }

      /// <summary>
      /// Wraps the drivers subcommand's parsed results as case 8.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 8)]
      [CliPrefix(CliPrefix.None)]
      [DebuggerNonUserCode]
      public static CliArguments NewDrivers(ParseResults<DriversArgs> item) { return new CliArguments.Drivers(item); }
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsDrivers { [DebuggerNonUserCode] get { return this._tag == 8; } }

      /// <summary>
      /// Wraps the account subcommand's parsed results as case 9.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 9)]
      [CliPrefix(CliPrefix.None)]
      [DebuggerNonUserCode]
      public static CliArguments NewAccount(ParseResults<AccountArgs> item) { return new CliArguments.Account(item); }
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsAccount { [DebuggerNonUserCode] get { return this._tag == 9; } }

      /// <summary>
      /// Wraps the load generation subcommand's parsed results as case 10.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 10)]
      [CliPrefix(CliPrefix.None)]
      [DebuggerNonUserCode]
      public static CliArguments NewLoadGen(ParseResults<LoadGenArgs> item) { return new CliArguments.LoadGen(item); }
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsLoadGen { [DebuggerNonUserCode] get { return this._tag == 10; } }

      /// <summary>
      /// Wraps the battery subcommand's parsed results as case 11.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 11)]
      [CliPrefix(CliPrefix.None)]
      [DebuggerNonUserCode]
      public static CliArguments NewBattery(ParseResults<BatteryArgs> item) { return new CliArguments.Battery(item); }
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsBattery { [DebuggerNonUserCode] get { return this._tag == 11; } }

      /// <summary>
      /// Wraps the ai subcommand's parsed results as case 12.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 12)]
      [CliPrefix(CliPrefix.None)]
      [DebuggerNonUserCode]
      public static CliArguments NewAi(ParseResults<AiArgs> item) { return new CliArguments.Ai(item); }
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsAi { [DebuggerNonUserCode] get { return this._tag == 12; } }

      /// <summary>
      /// Wraps parsed AppTestArgs results as case 13.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 13)]
      [CliPrefix(CliPrefix.None)]
      [DebuggerNonUserCode]
      public static CliArguments NewAppTests(ParseResults<AppTestArgs> item) { return new CliArguments.AppTests(item); }
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsAppTests { [DebuggerNonUserCode] get { return this._tag == 13; } }

      /// <summary>
      /// The VdiTest case takes results parsed with VdiArgs.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 14)]
      [CliPrefix(CliPrefix.None)]
      [DebuggerNonUserCode]
      public static CliArguments NewVdiTest(ParseResults<VdiArgs> item) { return new CliArguments.VdiTest(item); }
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsVdiTest { [DebuggerNonUserCode] get { return this._tag == 14; } }

      /// <summary>
      /// CustomCommandLine fixes the command word to boot-times, and its empty array gives no
      /// alternative names; its parsed results use the BootTimesArgs cases defined above.
      /// </summary>
      [CustomCommandLine("boot-times", new string[]{})]
      [CompilationMapping(SourceConstructFlags.UnionCase, 15)]
      [CliPrefix(CliPrefix.None)]
      [DebuggerNonUserCode]
      public static CliArguments NewBootTimes(ParseResults<BootTimesArgs> item) { return new CliArguments.BootTimes(item); }
      /// <summary>
      /// Tag 15 check, matching the case index on NewBootTimes.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsBootTimes { [DebuggerNonUserCode] get { return this._tag == 15; } }

      /// <summary>
      /// Hidden keeps the validate subcommand out of Argu's generated usage text, while it still
      /// parses when typed.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 16)]
      [Hidden]
      [CliPrefix(CliPrefix.None)]
      [DebuggerNonUserCode]
      public static CliArguments NewValidate(ParseResults<ValidateArgs> item) { return new CliArguments.Validate(item); }
      /// <summary>
      /// Tag 16 check for the hidden Validate case.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsValidate { [DebuggerNonUserCode] get { return this._tag == 16; } }

      /// <summary>
      /// RunExternal is also Hidden, so it never appears in usage text.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 17)]
      [Hidden]
      [DebuggerNonUserCode]
      public static CliArguments NewRunExternal(ParseResults<ExternalArgs> item) { return new CliArguments.RunExternal(item); }
      /// <summary>
      /// Tag 17 check for the RunExternal case.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsRunExternal { [DebuggerNonUserCode] get { return this._tag == 17; } }
    }
  }
}
