/*
 * Gives the NetArgs argument cases value equality and hashing based on a numeric tag plus each
 * case's payload, and supplies the help text Argu shows for each case. Both Equals overloads and
 * the hash branch on Tag, cast this (and the other object) to the case subclass for that tag, and
 * compare or mix only that case's fields; tags not listed fall to a default branch. The object
 * overrides route through the typed overloads, and GetHashCode() delegates to the comparer
 * overload with F#'s generic equality comparer. Two case subclasses, CustomName and Dns_Delay, are
 * declared here with internal constructors that fix their tags at 5 and 16.
 */
namespace Renvato
{
   public static partial class CommandTypes
   {
      public partial class NetArgs : global::System.IEquatable<global::Renvato.CommandTypes.NetArgs>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.CommandTypes.NetArgs>, global::System.IComparable, global::System.Collections.IStructuralComparable, global::Argu.IArgParserTemplate
      {
         /// <summary>
         /// Uses the tag as the seed and mixes in one payload value through Combine, so cases that
         /// Equals treats as equal hash alike. Only the TestFlag and TestOutput payloads use comp;
         /// strings use their own GetHashCode with null mapped to 0, and int payloads go in
         /// unchanged. Example: TestRounds with 3 rounds gives Combine(4, 3) = -1640531527 + (3 +
         /// (256 + 1)) = -1640531267.
         /// </summary>
         public int GetHashCode(global::System.Collections.IEqualityComparer comp)
         {
            // Mixing step: seed shifted left by 6 plus seed shifted right by 2, plus value, plus a
            // fixed constant; the arguments are not symmetric, so Combine(a, b) and Combine(b, a)
            // usually differ.
            static int Combine(int seed, int value) => -1640531527 + (value + ((seed << 6) + (seed >> 2)));
            // Maps a null string to 0 so a case built with a null payload hashes without throwing,
            // in line with string.Equals treating two nulls as equal.
            static int StringHash(string value) => value == null ? 0 : value.GetHashCode();

            switch (Tag)
            {
               case 0:
                  // A seed of 0 adds nothing from the shifts, so a Target hash is just -1640531527
                  // + h, where h is the string's hash.
                  return Combine(0, StringHash(((Target)this)._target));
               case 1:
                  // TestFlag and TestOutput payloads hash through comp, so a structural comparer
                  // passed in here reaches into those values.
                  return Combine(1, ((TestFlag)this)._test.GetHashCode(comp));
               case 2:
                  return Combine(2, ((TestOutput)this)._format.GetHashCode(comp));
               case 4:
                  return Combine(4, ((TestRounds)this)._rounds);
               case 5:
                  return Combine(5, StringHash(((CustomName)this)._customName));
               case 6:
               {
                  var keyValue = (KeyValueArg)this;
                  // Nests two Combine calls: the tag seeds the value's hash and that result seeds
                  // the key's hash, so swapping key and value changes the hash, consistent with
                  // Equals comparing key to key and value to value.
                  return Combine(Combine(6, StringHash(keyValue._value)), StringHash(keyValue._key));
               }
               case 11:
                  return Combine(11, StringHash(((Dns_Servers)this)._servers));
               case 13:
                  return Combine(13, StringHash(((Dns_Protocols)this)._protocols));
               case 15:
                  return Combine(15, ((Dns_Queries)this)._count);
               case 16:
                  return Combine(16, ((Dns_Delay)this)._delayMs);
               case 17:
                  return Combine(17, StringHash(((Protocol)this)._protocol));
               case 18:
                  return Combine(18, ((MaxHops)this)._maxHops);
               case 19:
                  return Combine(19, StringHash(((TestTypes)this)._tests));
               case 21:
                  return Combine(21, StringHash(((Speed_Region)this)._region));
               case 23:
                  return Combine(23, StringHash(((Https_Targets)this)._targets));
               case 26:
                  return Combine(26, StringHash(((ValidationTestId)this)._validationTestId));
               case 27:
                  return Combine(27, StringHash(((ValidationRunId)this)._validationRunId));
               case 28:
                  return Combine(28, StringHash(((TeamContext)this)._teamContextJson));
               // Tags not listed, such as 3, hash to the tag itself, so all instances sharing such
               // a tag share a hash, which agrees with Equals returning true for them.
               default:
                  return _tag;
            }
         }
         /// <summary>
         /// Sealed, so a case subclass cannot override hashing apart from the sealed
         /// Equals(object); the F# generic equality comparer only affects the TestFlag and
         /// TestOutput payloads.
         /// </summary>
         public sealed override int GetHashCode()
         {
            return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
         }
         /// <summary>
         /// A null or a different tag is unequal at once, which also guarantees that each cast of
         /// obj below matches the cast of this. String payloads use ordinal string.Equals, under
         /// which two nulls are equal; ints use ==; only TestFlag and TestOutput receive comp.
         /// </summary>
         public bool Equals(global::Renvato.CommandTypes.NetArgs obj, global::System.Collections.IEqualityComparer comp)
         {
            if (obj == null || _tag != obj._tag)
            {
               return false;
            }
            switch (Tag)
            {
               case 0:
                  return string.Equals(((Target)this)._target, ((Target)obj)._target);
               case 1:
                  return ((TestFlag)this)._test.Equals(((TestFlag)obj)._test, comp);
               case 2:
                  return ((TestOutput)this)._format.Equals(((TestOutput)obj)._format, comp);
               case 4:
                  return ((TestRounds)this)._rounds == ((TestRounds)obj)._rounds;
               case 5:
                  return string.Equals(((CustomName)this)._customName, ((CustomName)obj)._customName);
               case 6:
               {
                  var left = (KeyValueArg)this;
                  var right = (KeyValueArg)obj;
                  return string.Equals(left._key, right._key) && string.Equals(left._value, right._value);
               }
               case 11:
                  return string.Equals(((Dns_Servers)this)._servers, ((Dns_Servers)obj)._servers);
               case 13:
                  return string.Equals(((Dns_Protocols)this)._protocols, ((Dns_Protocols)obj)._protocols);
               case 15:
                  return ((Dns_Queries)this)._count == ((Dns_Queries)obj)._count;
               case 16:
                  return ((Dns_Delay)this)._delayMs == ((Dns_Delay)obj)._delayMs;
               case 17:
                  return string.Equals(((Protocol)this)._protocol, ((Protocol)obj)._protocol);
               case 18:
                  return ((MaxHops)this)._maxHops == ((MaxHops)obj)._maxHops;
               case 19:
                  return string.Equals(((TestTypes)this)._tests, ((TestTypes)obj)._tests);
               case 21:
                  return string.Equals(((Speed_Region)this)._region, ((Speed_Region)obj)._region);
               case 23:
                  return string.Equals(((Https_Targets)this)._targets, ((Https_Targets)obj)._targets);
               case 26:
                  return string.Equals(((ValidationTestId)this)._validationTestId, ((ValidationTestId)obj)._validationTestId);
               case 27:
                  return string.Equals(((ValidationRunId)this)._validationRunId, ((ValidationRunId)obj)._validationRunId);
               case 28:
                  return string.Equals(((TeamContext)this)._teamContextJson, ((TeamContext)obj)._teamContextJson);
               // Tags not listed have nothing compared here, so once the tags agree such cases
               // count as equal.
               default:
                  return true;
            }
         }
         /// <summary>
         /// Null and objects that are not NetArgs fail the as cast and yield false without reaching
         /// the typed overload.
         /// </summary>
         public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
         {
            var other = obj as global::Renvato.CommandTypes.NetArgs;
            return other != null && Equals(other, comp);
         }
         /// <summary>
         /// Explicit implementation, reachable only through an IArgParserTemplate reference, which
         /// is how Argu reads usage text. Each tag from 1 to 28 selects its own StringTable key;
         /// tag 0 and any other value take the fallback key.
         /// </summary>
         string global::Argu.IArgParserTemplate.Usage
         {
            get
            {
               return Tag switch
               {
                  1 => StringTable.LookupString(-1293163240),
                  2 => StringTable.LookupString(-1293162569),
                  3 => StringTable.LookupString(-1293163567),
                  4 => StringTable.LookupString(-1293162539),
                  5 => StringTable.LookupString(-1293158820),
                  6 => StringTable.LookupString(-1293157972),
                  7 => StringTable.LookupString(-1293157891),
                  8 => StringTable.LookupString(-1293157940),
                  9 => StringTable.LookupString(-1293158118),
                  10 => StringTable.LookupString(-1293158047),
                  11 => StringTable.LookupString(-1293162732),
                  12 => StringTable.LookupString(-1293162663),
                  13 => StringTable.LookupString(-1293162851),
                  14 => StringTable.LookupString(-1293162949),
                  15 => StringTable.LookupString(-1293162998),
                  16 => StringTable.LookupString(-1293162939),
                  17 => StringTable.LookupString(-1293162098),
                  18 => StringTable.LookupString(-1293162046),
                  19 => StringTable.LookupString(-1293163199),
                  20 => StringTable.LookupString(-1293163291),
                  21 => StringTable.LookupString(-1293163323),
                  22 => StringTable.LookupString(-1293163424),
                  23 => StringTable.LookupString(-1293162237),
                  24 => StringTable.LookupString(-1293162155),
                  25 => StringTable.LookupString(-1293158264),
                  26 => StringTable.LookupString(-1293162345),
                  27 => StringTable.LookupString(-1293162246),
                  28 => StringTable.LookupString(-1293158304),
                  _ => StringTable.LookupString(-1293163105),
               };
            }
         }
         /// <summary>
         /// Same branch structure as the comparer overload, but the TestFlag and TestOutput
         /// payloads use their own Equals instead of a comparer; when a case or field is added,
         /// this switch, the comparer overload and GetHashCode all need the same change.
         /// </summary>
         public bool Equals(global::Renvato.CommandTypes.NetArgs obj)
         {
            if (obj == null || _tag != obj._tag)
            {
               return false;
            }
            switch (Tag)
            {
               case 0:
                  return string.Equals(((Target)this)._target, ((Target)obj)._target);
               case 1:
                  return ((TestFlag)this)._test.Equals(((TestFlag)obj)._test);
               case 2:
                  return ((TestOutput)this)._format.Equals(((TestOutput)obj)._format);
               case 4:
                  return ((TestRounds)this)._rounds == ((TestRounds)obj)._rounds;
               case 5:
                  return string.Equals(((CustomName)this)._customName, ((CustomName)obj)._customName);
               case 6:
               {
                  var left = (KeyValueArg)this;
                  var right = (KeyValueArg)obj;
                  return string.Equals(left._key, right._key) && string.Equals(left._value, right._value);
               }
               case 11:
                  return string.Equals(((Dns_Servers)this)._servers, ((Dns_Servers)obj)._servers);
               case 13:
                  return string.Equals(((Dns_Protocols)this)._protocols, ((Dns_Protocols)obj)._protocols);
               case 15:
                  return ((Dns_Queries)this)._count == ((Dns_Queries)obj)._count;
               case 16:
                  return ((Dns_Delay)this)._delayMs == ((Dns_Delay)obj)._delayMs;
               case 17:
                  return string.Equals(((Protocol)this)._protocol, ((Protocol)obj)._protocol);
               case 18:
                  return ((MaxHops)this)._maxHops == ((MaxHops)obj)._maxHops;
               case 19:
                  return string.Equals(((TestTypes)this)._tests, ((TestTypes)obj)._tests);
               case 21:
                  return string.Equals(((Speed_Region)this)._region, ((Speed_Region)obj)._region);
               case 23:
                  return string.Equals(((Https_Targets)this)._targets, ((Https_Targets)obj)._targets);
               case 26:
                  return string.Equals(((ValidationTestId)this)._validationTestId, ((ValidationTestId)obj)._validationTestId);
               case 27:
                  return string.Equals(((ValidationRunId)this)._validationRunId, ((ValidationRunId)obj)._validationRunId);
               case 28:
                  return string.Equals(((TeamContext)this)._teamContextJson, ((TeamContext)obj)._teamContextJson);
               default:
                  return true;
            }
         }
         /// <summary>
         /// Sealed like GetHashCode(), so equality and hashing stay paired for every case subclass.
         /// </summary>
         public sealed override bool Equals(object obj)
         {
            var other = obj as global::Renvato.CommandTypes.NetArgs;
            return other != null && Equals(other);
         }
         /// <summary>
         /// Case with tag 5, holding one string that may be null; the equality and hash switches
         /// above read _customName directly rather than through the property.
         /// </summary>
         [global::System.Serializable]
         [global::System.Runtime.CompilerServices.SpecialName]
         [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
         [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(global::Renvato.CommandTypes.NetArgs.CustomNameDebugProxy))]
         public class CustomName : global::Renvato.CommandTypes.NetArgs
         {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string _customName;
            /// <summary>
            /// The mapping attribute marks this property as field 0 of case 5, which lets F#
            /// reflection tie it back to the union case.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public string customName { [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get { return _customName; } }
            /// <summary>
            /// Internal, so code outside the assembly cannot call this directly; the
            /// DynamicDependency keeps the fields and properties of NetArgs from being trimmed,
            /// which reflection over the cases needs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.NetArgs))]
            internal CustomName(string _customName) : base(5) { this._customName = _customName; }
         }
         /// <summary>
         /// The debugger shows this in place of a CustomName, as named by the DebuggerTypeProxy on
         /// that class; it exposes the payload through the same customName property.
         /// </summary>
         [global::System.Runtime.CompilerServices.SpecialName]
         internal class CustomNameDebugProxy
         {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Renvato.CommandTypes.NetArgs.CustomName _obj;
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public string customName { [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get { return _obj._customName; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.NetArgs))]
            public CustomNameDebugProxy(Renvato.CommandTypes.NetArgs.CustomName obj) { _obj = obj; }
         }
         /// <summary>
         /// Case with tag 16, holding a delay in milliseconds as an int; the constructor stores the
         /// value as given, including zero or negative values.
         /// </summary>
         [global::System.Serializable]
         [global::System.Runtime.CompilerServices.SpecialName]
         [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
         [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(global::Renvato.CommandTypes.NetArgs.DelayDebugView))]
         public class Dns_Delay : global::Renvato.CommandTypes.NetArgs
         {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly int _delayMs;
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 16, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int delayMs { [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get { return _delayMs; } }
            /// <summary>
            /// Passes 16 to the base constructor, the tag the hash and equality switches use to
            /// cast back to Dns_Delay.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.NetArgs))]
            internal Dns_Delay(int _delayMs) : base(16) { this._delayMs = _delayMs; }
         }
      }
   }
}
