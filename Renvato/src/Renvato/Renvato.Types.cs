/*
 * Defines NetArgs, a tagged union of command-line options for network tests that Argu reads
 * through the IArgParserTemplate interface, with XML-doc warning 1591 switched off for the span of
 * these declarations. An integer tag from 0 to 25 picks the case. Cases that carry a value are
 * built by the New* factories as nested NetArgs subtypes holding that value. Cases with no value
 * come from one cached static instance each, returned by a property. Every Is* property compares
 * the tag with a fixed number, so the number in a case's CompilationMapping attribute, its cached
 * instance and its Is* check must match.
 */
#pragma warning disable 1591

namespace Renvato
{
  using System;
  using System.Collections;
  using System.Diagnostics;
  using System.Diagnostics.CodeAnalysis;
  using Microsoft.FSharp.Core;
  using Argu;
  using static Argu.ArguAttributes;
  using Renvato;

  public static partial class CommandTypes {
    public partial class NetArgs : IEquatable<NetArgs>, IStructuralEquatable, IComparable<NetArgs>, IComparable, IStructuralComparable, Argu.IArgParserTemplate {
      /// <summary>
      /// DynamicDependency tells the trimmer to keep the public and non-public fields, properties
      /// and nested types of NetArgs. Argu and F# reflection find the cases through these members
      /// at runtime.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
      [DebuggerNonUserCode]
      internal NetArgs(int _tag) {
        this._tag = _tag;
      }

      /// <summary>
      /// Marks this factory as case 0 for F# reflection. MainCommand makes Argu read a bare value
      /// with no switch as this case, so an argument like "host.example" becomes a Target carrying
      /// that string.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      [MainCommand]
      [DebuggerNonUserCode]
      public static NetArgs NewTarget(String _target) {
        return new NetArgs.Target(_target);
      }

      /// <summary>
      /// Hidden from debugger views, like the other Is* properties, so the debugger shows the case
      /// value and not a row of booleans.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsTarget {
        // The check is an integer compare on the stored tag and needs no type test. It is true for
        // the subtype built by NewTarget because that subtype carries tag 0.
        [DebuggerNonUserCode]
        get { return this._tag == 0; }
      }

      /// <summary>
      /// Case 1 also answers to the short switch -t. Argu turns the text after the switch into a
      /// NetTestTypes value, and the parse fails if that text is not a valid value.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      [AltCommandLine(@"-t")]
      [DebuggerNonUserCode]
      public static NetArgs NewTestFlag(NetTestTypes _test) {
        return new NetArgs.TestFlag(_test);
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsTestFlag {
        [DebuggerNonUserCode]
        get { return this._tag == 1; }
      }

      /// <summary>
      /// Case 2 with short switch -o. Its single field is an OutputType that Argu parses from the
      /// next argument.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
      [AltCommandLine(@"-o")]
      [DebuggerNonUserCode]
      public static NetArgs NewTestOutput(OutputType _format) {
        return new NetArgs.TestOutput(_format);
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsTestOutput {
        [DebuggerNonUserCode]
        get { return this._tag == 2; }
      }

      /// <summary>
      /// Case 3 has no payload, so one shared instance is created when the class is first
      /// initialised.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly NetArgs _unique_No_Headers = new NetArgs(3);
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public static NetArgs No_Headers {
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
        [AltCommandLine(@"-H")]
        get { return NetArgs._unique_No_Headers; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsNo_Headers {
        [DebuggerNonUserCode]
        get { return this._tag == 3; }
      }

      /// <summary>
      /// Case 4 with switch -r. The round count is parsed as an int, so text that is not numeric
      /// fails the parse instead of reaching this factory.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
      [AltCommandLine(@"-r")]
      [DebuggerNonUserCode]
      public static NetArgs NewTestRounds(int _rounds) {
        return new NetArgs.TestRounds(_rounds);
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsTestRounds {
        [DebuggerNonUserCode]
        get { return this._tag == 4; }
      }

      /// <summary>
      /// Case 5 with switch -n. The custom name string is passed through unchanged.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
      [AltCommandLine(@"-n")]
      [DebuggerNonUserCode]
      public static NetArgs NewCustomName(String _customName) {
        return new NetArgs.CustomName(_customName);
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsCustomName {
        [DebuggerNonUserCode]
        get { return this._tag == 5; }
      }

      /// <summary>
      /// Case 6 uses --tag as its long name in place of one derived from the case name, with -T as
      /// a short form. EqualsAssignment makes Argu expect the two string fields joined by an equals
      /// sign. For example, "--tag env=prod" gives a key of "env" and a value of "prod".
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
      [AltCommandLine(@"-T")]
      [CustomCommandLine("--tag", new string[] { })]
      [EqualsAssignment]
      [DebuggerNonUserCode]
      public static NetArgs NewKeyValueArg(String _key, String _value) {
        return new NetArgs.KeyValueArg(_key, _value);
      }

      /// <summary>
      /// The property is named IsTag, but it tests tag 6, which is the case that NewKeyValueArg
      /// builds.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsTag {
        [DebuggerNonUserCode]
        get { return this._tag == 6; }
      }

      /// <summary>
      /// Cached instance for case 7. SerialNumber returns it each time, and Argu also accepts the
      /// switch -sn for it.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly NetArgs _unique_SerialNumber = new NetArgs(7);
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public static NetArgs SerialNumber {
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
        [AltCommandLine(@"-sn")]
        get { return NetArgs._unique_SerialNumber; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsSerialNumber {
        [DebuggerNonUserCode]
        get { return this._tag == 7; }
      }

      /// <summary>
      /// Cached instance for case 8, reached through HostName or the switch -hn.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly NetArgs _unique_HostName = new NetArgs(8);
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public static NetArgs HostName {
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.UnionCase, 8)]
        [AltCommandLine(@"-hn")]
        get { return NetArgs._unique_HostName; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsHostName {
        [DebuggerNonUserCode]
        get { return this._tag == 8; }
      }

      /// <summary>
      /// Cached instance for case 9, reached through UserName or the switch -un.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly NetArgs _unique_UserName = new NetArgs(9);
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public static NetArgs UserName {
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.UnionCase, 9)]
        [AltCommandLine(@"-un")]
        get { return NetArgs._unique_UserName; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsUserName {
        [DebuggerNonUserCode]
        get { return this._tag == 9; }
      }

      /// <summary>
      /// Cached instance for case 10, reached through Submit or the switch -s.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly NetArgs _unique_Submit = new NetArgs(10);
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public static NetArgs Submit {
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.UnionCase, 10)]
        [AltCommandLine(@"-s")]
        get { return NetArgs._unique_Submit; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsSubmit {
        [DebuggerNonUserCode]
        get { return this._tag == 10; }
      }

      /// <summary>
      /// Case 11 has no AltCommandLine attribute. It can only be given by the long name Argu
      /// derives from the case name, and its servers list arrives as one raw string.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 11)]
      [DebuggerNonUserCode]
      public static NetArgs NewDns_Servers(String _servers) {
        return new NetArgs.Dns_Servers(_servers);
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsDns_Servers {
        [DebuggerNonUserCode]
        get { return this._tag == 11; }
      }

      /// <summary>
      /// Cached instance for case 12, a switch with no payload and no short form.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly NetArgs _unique_Dns_Public = new NetArgs(12);
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public static NetArgs Dns_Public {
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.UnionCase, 12)]
        get { return NetArgs._unique_Dns_Public; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsDns_Public {
        [DebuggerNonUserCode]
        get { return this._tag == 12; }
      }

      /// <summary>
      /// Case 13 takes the protocol list as one string. Any splitting of that string happens where
      /// the value is read.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 13)]
      [DebuggerNonUserCode]
      public static NetArgs NewDns_Protocols(String _protocols) {
        return new NetArgs.Dns_Protocols(_protocols);
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsDns_Protocols {
        [DebuggerNonUserCode]
        get { return this._tag == 13; }
      }

      /// <summary>
      /// Cached instance for case 14, a switch with no payload and no short form.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly NetArgs _unique_Dns_Dnssec = new NetArgs(14);
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public static NetArgs Dns_Dnssec {
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.UnionCase, 14)]
        get { return NetArgs._unique_Dns_Dnssec; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsDns_Dnssec {
        [DebuggerNonUserCode]
        get { return this._tag == 14; }
      }

      /// <summary>
      /// Case 15 holds a query count parsed as an int. Nothing here checks its range, so zero or a
      /// negative count reaches the caller as given.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 15)]
      [DebuggerNonUserCode]
      public static NetArgs NewDns_Queries(int _count) {
        return new NetArgs.Dns_Queries(_count);
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsDns_Queries {
        [DebuggerNonUserCode]
        get { return this._tag == 15; }
      }

      /// <summary>
      /// Case 16 holds a delay in milliseconds as an int. As with the other int cases, text that is
      /// not numeric fails in Argu before this factory runs.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 16)]
      [DebuggerNonUserCode]
      public static NetArgs NewDns_Delay(int _delayMs) {
        return new NetArgs.Dns_Delay(_delayMs);
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsDns_Delay {
        [DebuggerNonUserCode]
        get { return this._tag == 16; }
      }

      /// <summary>
      /// Case 17 with switch -p. The protocol is kept as a string, not an enum, so Argu does not
      /// check its spelling.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 17)]
      [AltCommandLine(@"-p")]
      [DebuggerNonUserCode]
      public static NetArgs NewProtocol(String _protocol) {
        return new NetArgs.Protocol(_protocol);
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsProtocol {
        [DebuggerNonUserCode]
        get { return this._tag == 17; }
      }

      /// <summary>
      /// Case 18 with switch -m. It holds the hop limit as an int, with no range check here.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 18)]
      [AltCommandLine(@"-m")]
      [DebuggerNonUserCode]
      public static NetArgs NewMaxHops(int _maxHops) {
        return new NetArgs.MaxHops(_maxHops);
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsMaxHops {
        [DebuggerNonUserCode]
        get { return this._tag == 18; }
      }

      /// <summary>
      /// Case 19 with switch -tt. Its payload is a free-form string, unlike case 1, whose payload
      /// Argu parses into NetTestTypes.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 19)]
      [AltCommandLine(@"-tt")]
      [DebuggerNonUserCode]
      public static NetArgs NewTestTypes(String _tests) {
        return new NetArgs.TestTypes(_tests);
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsTestTypes {
        [DebuggerNonUserCode]
        get { return this._tag == 19; }
      }

      /// <summary>
      /// Cached instance for case 20, a switch with no payload.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly NetArgs _unique_Ip_Lookup = new NetArgs(20);
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public static NetArgs Ip_Lookup {
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.UnionCase, 20)]
        get { return NetArgs._unique_Ip_Lookup; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsIp_Lookup {
        [DebuggerNonUserCode]
        get { return this._tag == 20; }
      }

      /// <summary>
      /// Case 21 holds a region name as a string, passed through unchanged.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 21)]
      [DebuggerNonUserCode]
      public static NetArgs NewSpeed_Region(String _region) {
        return new NetArgs.Speed_Region(_region);
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsSpeed_Region {
        [DebuggerNonUserCode]
        get { return this._tag == 21; }
      }

      /// <summary>
      /// Cached instance for case 22, a switch with no payload.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly NetArgs _unique_Dns_No_System = new NetArgs(22);
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public static NetArgs Dns_No_System {
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.UnionCase, 22)]
        get { return NetArgs._unique_Dns_No_System; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsDns_No_System {
        [DebuggerNonUserCode]
        get { return this._tag == 22; }
      }

      /// <summary>
      /// Case 23 takes the HTTPS targets as one string.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 23)]
      [DebuggerNonUserCode]
      public static NetArgs NewHttps_Targets(String _targets) {
        return new NetArgs.Https_Targets(_targets);
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsHttps_Targets {
        [DebuggerNonUserCode]
        get { return this._tag == 23; }
      }

      /// <summary>
      /// Cached instance for case 24.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly NetArgs _unique_Scheduled = new NetArgs(24);
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public static NetArgs Scheduled {
        // Hidden leaves this switch out of Argu's usage text. Argu still accepts it when it
        // appears on the command line.
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.UnionCase, 24)]
        [Hidden]
        get { return NetArgs._unique_Scheduled; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public bool IsScheduled {
        [DebuggerNonUserCode]
        get { return this._tag == 24; }
      }

      /// <summary>
      /// Cached instance for case 25. The constructor gives it tag 25, which sits one past the
      /// highest case number that this class maps to a property.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly NetArgs _unique_AgentAccount = new NetArgs(25);
    }
  }
}

#pragma warning restore 1591
