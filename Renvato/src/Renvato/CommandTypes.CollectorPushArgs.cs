/*
 * Holds the options of a collector push command as a six-case tagged union that Argu reads as a
 * parser template. Cases 0 to 3 carry a collector name, config id, action id or integer revision.
 * Cases 4 and 5 are fieldless flags, each returned from a static field. Every instance stores its
 * case number in Tag, and the equality, ordering and usage code switches on that number before it
 * looks at the case's own field. Ordering and equality both check the case first and the payload
 * second, and hashing is handed to CommandTypes.HashCollectorPush. Nested proxy classes expose
 * each payload field to the debugger.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Argu;
using Microsoft.FSharp.Core;
using static Argu.ArguAttributes;

namespace Renvato
{
  public static partial class CommandTypes
  {
    public partial class CollectorPushArgs : IEquatable<CollectorPushArgs>, System.Collections.IStructuralEquatable, IComparable<CollectorPushArgs>, IComparable, System.Collections.IStructuralComparable, Argu.IArgParserTemplate
    {
      /// <summary>
      /// Builds the tag-2 case that carries an action id; Argu also accepts --action-id for it. A
      /// null string is stored as is. Two null ids then test equal, and ordinal comparison sorts
      /// null before any non-null id.
      /// </summary>
      [AltCommandLine("--action-id")]
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
      [DebuggerNonUserCode]
      public static CollectorPushArgs NewCollectorActionId(string _actionId)
      {
        return new CollectorPushArgs.CollectorActionId(_actionId);
      }

      /// <summary>
      /// True only for the action-id case. Like the other Is properties, it tests the stored tag
      /// number rather than the runtime type.
      /// </summary>
      [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsCollectorActionId
      {
        [DebuggerNonUserCode]
        get
        {
          return this.Tag == 2;
        }
      }

      /// <summary>
      /// Builds the tag-3 case with an integer revision, also reachable as --revision. No range is
      /// checked here, so zero and negative revisions are stored and compared like any other int.
      /// </summary>
      [AltCommandLine("--revision")]
      [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
      [DebuggerNonUserCode]
      public static CollectorPushArgs NewCollectorRevision(int _revision)
      {
        return new CollectorPushArgs.CollectorRevision(_revision);
      }

      [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsCollectorRevision
      {
        [DebuggerNonUserCode]
        get
        {
          return this.Tag == 3;
        }
      }

      /// <summary>
      /// Fieldless force-flag case (tag 4), also spelled -f. Every read returns the same stored
      /// instance, and because the case has no payload, any two force flags compare as 0 and test
      /// equal.
      /// </summary>
      [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static CollectorPushArgs CollectorForceFlag
      {
        [AltCommandLine("-f")]
        [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
        [DebuggerNonUserCode]
        get
        {
          return CollectorPushArgs._unique_CollectorForceFlag;
        }
      }

      [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsCollectorForceFlag
      {
        [DebuggerNonUserCode]
        get
        {
          return this.Tag == 4;
        }
      }

      /// <summary>
      /// Fieldless case with tag 5, also spelled -id. It shares one stored instance and has the
      /// same no-payload equality and ordering as the force flag.
      /// </summary>
      [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static CollectorPushArgs CollectorId
      {
        [AltCommandLine("-id")]
        [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
        [DebuggerNonUserCode]
        get
        {
          return CollectorPushArgs._unique_CollectorId;
        }
      }

      [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsCollectorId
      {
        [DebuggerNonUserCode]
        get
        {
          return this.Tag == 5;
        }
      }

      /// <summary>
      /// Case number: 0 collector, 1 config id, 2 action id, 3 revision, 4 force flag, 5 id.
      /// Ordering uses the difference between tags, so renumbering the cases changes the sort
      /// order. Usage text and equality also depend on these numbers.
      /// </summary>
      [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int Tag
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag;
        }
      }

      /// <summary>
      /// Supplies the debugger's value text through the DebuggerDisplay attribute on each case
      /// class. It formats the instance with an F# printf format string fetched by
      /// ResourceDecoder.LookupString.
      /// </summary>
      [SpecialName, DebuggerNonUserCode]
      internal object __DebugDisplay()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CollectorPushArgs, string>>(new PrintfFormat<FSharpFunc<CollectorPushArgs, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
      }

      /// <summary>
      /// Formats through the same printf machinery as __DebugDisplay, but with its own looked-up
      /// format string, whose format type names the instance as its argument type.
      /// </summary>
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CollectorPushArgs, string>>(new PrintfFormat<FSharpFunc<CollectorPushArgs, string>, Unit, string, string, CollectorPushArgs>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Orders by case number first and only then by payload, so a Collector (tag 0) sorts before
      /// a CollectorRevision (tag 3) whatever their values. A null argument returns 1, so null
      /// sorts before any instance.
      /// </summary>
      public int CompareTo(CollectorPushArgs obj)
      {
        if (this == null)
        {
          if (obj == null)
          {
            return 0;
          }
          else
          {
            return -1;
          }
        }
        else
        {
          if (obj == null)
          {
            return 1;
          }
          else
          {
            // The payload casts below are valid only because equal tags mean the same case class;
            // a case built with a mismatched tag would throw InvalidCastException here.
            int tag = this._tag;
            int tag2 = obj._tag;
            if (tag == tag2) switch (this.Tag)
            {
              case 1:
              {
                CollectorPushArgs.CollectorConfigId collectorConfigId = (CollectorPushArgs.CollectorConfigId)this;
                CollectorPushArgs.CollectorConfigId collectorConfigId2 = (CollectorPushArgs.CollectorConfigId)obj;
                // Ordinal comparison works on UTF-16 code units and ignores culture and case, so
                // "B" sorts before "a" (66 < 97).
                return string.CompareOrdinal(collectorConfigId._configId, collectorConfigId2._configId);
              }
              case 0:
              {
                CollectorPushArgs.Collector collector = (CollectorPushArgs.Collector)this;
                CollectorPushArgs.Collector collector2 = (CollectorPushArgs.Collector)obj;
                return string.CompareOrdinal(collector._collector, collector2._collector);
              }
              case 3:
              {
                CollectorPushArgs.CollectorRevision collectorRevision = (CollectorPushArgs.CollectorRevision)this;
                CollectorPushArgs.CollectorRevision collectorRevision2 = (CollectorPushArgs.CollectorRevision)obj;
                int num = collectorRevision._revision;
                int num2 = collectorRevision2._revision;
                // A three-way test is used here rather than subtraction. It keeps the result
                // within -1..1 and cannot overflow, whereas int.MinValue minus 1 would wrap to a
                // positive number and reverse the order.
                return (num > num2) ? 1 : ((num < num2) ? (-1) : 0);
              }
              case 2:
              {
                CollectorPushArgs.CollectorActionId collectorActionId = (CollectorPushArgs.CollectorActionId)this;
                CollectorPushArgs.CollectorActionId collectorActionId2 = (CollectorPushArgs.CollectorActionId)obj;
                return string.CompareOrdinal(collectorActionId._actionId, collectorActionId2._actionId);
              }
              // Tags 4 and 5 carry no data, so two instances of the same fieldless case compare as
              // 0.
              default:
              {
                return 0;
              }
            }
            else
            {
              // The difference between tags gives the sign of the case order. For example,
              // CollectorId (5) against Collector (0) returns 5, so callers must test only the
              // sign and not expect exactly 1 or -1.
              return tag - tag2;
            }
          }
        }
      }

      /// <summary>
      /// Non-generic entry point. The cast throws InvalidCastException for an object of any other
      /// type, while a null argument passes through and yields 1.
      /// </summary>
      public int CompareTo(object obj)
      {
        return this.CompareTo((CollectorPushArgs)obj);
      }

      /// <summary>
      /// Structural comparison follows the same case-then-payload rules as
      /// CompareTo(CollectorPushArgs). The comparer argument is never consulted, not even for
      /// string or int payloads.
      /// </summary>
      public int CompareTo(object obj, System.Collections.IComparer comp)
      {
        // A cast throws for a foreign type, just as in CompareTo(object); null survives the cast
        // and is handled below.
        CollectorPushArgs other = (CollectorPushArgs)obj;
        if (this == null)
        {
          if ((CollectorPushArgs)obj == null)
          {
            return 0;
          }
          else
          {
            return -1;
          }
        }
        else
        {
          if ((CollectorPushArgs)obj == null)
          {
            return 1;
          }
          else
          {
            int tag = this._tag;
            int tag2 = other._tag;
            if (tag == tag2) switch (this.Tag)
            {
              case 1:
              {
                CollectorPushArgs.CollectorConfigId collectorConfigId = (CollectorPushArgs.CollectorConfigId)this;
                CollectorPushArgs.CollectorConfigId collectorConfigId2 = (CollectorPushArgs.CollectorConfigId)other;
                return string.CompareOrdinal(collectorConfigId._configId, collectorConfigId2._configId);
              }
              case 0:
              {
                CollectorPushArgs.Collector collector = (CollectorPushArgs.Collector)this;
                CollectorPushArgs.Collector collector2 = (CollectorPushArgs.Collector)other;
                return string.CompareOrdinal(collector._collector, collector2._collector);
              }
              case 3:
              {
                CollectorPushArgs.CollectorRevision collectorRevision = (CollectorPushArgs.CollectorRevision)this;
                CollectorPushArgs.CollectorRevision collectorRevision2 = (CollectorPushArgs.CollectorRevision)other;
                int revision = collectorRevision._revision;
                int revision2 = collectorRevision2._revision;
                return (revision > revision2) ? 1 : ((revision < revision2) ? (-1) : 0);
              }
              case 2:
              {
                CollectorPushArgs.CollectorActionId collectorActionId = (CollectorPushArgs.CollectorActionId)this;
                CollectorPushArgs.CollectorActionId collectorActionId2 = (CollectorPushArgs.CollectorActionId)other;
                return string.CompareOrdinal(collectorActionId._actionId, collectorActionId2._actionId);
              }
              default:
              {
                return 0;
              }
            }
            else
            {
              return tag - tag2;
            }
          }
        }
      }

      /// <summary>
      /// The comparer is ignored, and hashing is delegated to CommandTypes.HashCollectorPush with a
      /// null comparer. As a result, both GetHashCode overloads return the same value for a given
      /// instance.
      /// </summary>
      public int GetHashCode(System.Collections.IEqualityComparer comp)
      {
        if (this == null)
        {
          return 0;
        }
        else
        {
          return CommandTypes.HashCollectorPush(this, null);
        }
      }

      /// <summary>
      /// Sealed so that no case class can override hashing on its own. That keeps hashing
      /// consistent with the sealed Equals(object) for use as a dictionary key.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Mirrors the ordering path. Different tags are never equal, strings use string.Equals,
      /// revisions compare as ints, and fieldless cases are equal whenever their tags match. The
      /// comparer is unused, so structural equality gives the same answer as
      /// Equals(CollectorPushArgs).
      /// </summary>
      public bool Equals(CollectorPushArgs obj, System.Collections.IEqualityComparer comp)
      {
        if (this == null)
        {
          return obj == null;
        }
        else
        {
          if (obj == null)
          {
            return false;
          }
          else
          {
            int tag = this._tag;
            int tag2 = obj._tag;
            if (tag == tag2) switch (this.Tag)
            {
              case 1:
              {
                CollectorPushArgs.CollectorConfigId collectorConfigId = (CollectorPushArgs.CollectorConfigId)this;
                CollectorPushArgs.CollectorConfigId other = (CollectorPushArgs.CollectorConfigId)obj;
                // string.Equals is ordinal and case-sensitive, so "abc" and "ABC" differ, which
                // agrees with CompareOrdinal returning nonzero for them.
                return string.Equals(collectorConfigId._configId, other._configId);
              }
              case 0:
              {
                CollectorPushArgs.Collector collector = (CollectorPushArgs.Collector)this;
                CollectorPushArgs.Collector other2 = (CollectorPushArgs.Collector)obj;
                return string.Equals(collector._collector, other2._collector);
              }
              case 3:
              {
                CollectorPushArgs.CollectorRevision collectorRevision = (CollectorPushArgs.CollectorRevision)this;
                CollectorPushArgs.CollectorRevision collectorRevision2 = (CollectorPushArgs.CollectorRevision)obj;
                return collectorRevision._revision == collectorRevision2._revision;
              }
              case 2:
              {
                CollectorPushArgs.CollectorActionId collectorActionId = (CollectorPushArgs.CollectorActionId)this;
                CollectorPushArgs.CollectorActionId collectorActionId2 = (CollectorPushArgs.CollectorActionId)obj;
                return string.Equals(collectorActionId._actionId, collectorActionId2._actionId);
              }
              default:
              {
                return true;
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
      /// Any object that is not a CollectorPushArgs, including null, yields false instead of the
      /// InvalidCastException that CompareTo(object) would throw.
      /// </summary>
      public bool Equals(object obj, System.Collections.IEqualityComparer comp)
      {
        CollectorPushArgs other = obj as CollectorPushArgs;
        if (other != null)
        {
          return this.Equals(other, comp);
        }
        else
        {
          return false;
        }
      }

      /// <summary>
      /// Argu reads this on a case to get that option's help text. Each tag from 0 to 5 maps to its
      /// own string looked up through ResourceDecoder.
      /// </summary>
      string Argu.IArgParserTemplate.Usage
      {
        get
        {
          switch (this.Tag)
          {
            // A tag outside 0..5 falls through to the collector's text instead of throwing.
            case 0:
            default:
            {
              return ResourceDecoder.LookupString(-1293164273);
            }
            case 1:
            {
              return ResourceDecoder.LookupString(-1293164195);
            }
            case 2:
            {
              return ResourceDecoder.LookupString(-1293164393);
            }
            case 3:
            {
              return ResourceDecoder.LookupString(-1293164310);
            }
            case 4:
            {
              return ResourceDecoder.LookupString(-1293164484);
            }
            case 5:
            {
              return ResourceDecoder.LookupString(-1293164444);
            }
          }
        }
      }

      /// <summary>
      /// Gives the same results as the comparer overload. This is the path that
      /// EqualityComparer&lt;T&gt;.Default, and so dictionaries and List.Contains, use for this
      /// type.
      /// </summary>
      public bool Equals(CollectorPushArgs obj)
      {
        if (this == null)
        {
          return obj == null;
        }
        else
        {
          if (obj == null)
          {
            return false;
          }
          else
          {
            int tag = this._tag;
            int tag2 = obj._tag;
            if (tag == tag2) switch (this.Tag)
            {
              case 1:
              {
                CollectorPushArgs.CollectorConfigId collectorConfigId = (CollectorPushArgs.CollectorConfigId)this;
                CollectorPushArgs.CollectorConfigId other = (CollectorPushArgs.CollectorConfigId)obj;
                return string.Equals(collectorConfigId._configId, other._configId);
              }
              case 0:
              {
                CollectorPushArgs.Collector collector = (CollectorPushArgs.Collector)this;
                CollectorPushArgs.Collector other2 = (CollectorPushArgs.Collector)obj;
                return string.Equals(collector._collector, other2._collector);
              }
              case 3:
              {
                CollectorPushArgs.CollectorRevision collectorRevision = (CollectorPushArgs.CollectorRevision)this;
                CollectorPushArgs.CollectorRevision collectorRevision2 = (CollectorPushArgs.CollectorRevision)obj;
                return collectorRevision._revision == collectorRevision2._revision;
              }
              case 2:
              {
                CollectorPushArgs.CollectorActionId collectorActionId = (CollectorPushArgs.CollectorActionId)this;
                CollectorPushArgs.CollectorActionId collectorActionId2 = (CollectorPushArgs.CollectorActionId)obj;
                return string.Equals(collectorActionId._actionId, collectorActionId2._actionId);
              }
              default:
              {
                return true;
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
      /// Routes object equality to the typed overload; null or an object of another type gives
      /// false.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        CollectorPushArgs other = obj as CollectorPushArgs;
        if (other != null)
        {
          return this.Equals(other);
        }
        else
        {
          return false;
        }
      }

      /// <summary>
      /// Tag-0 case holding the collector name. Its only constructor is internal and passes tag 0
      /// to the base class, and its debugger view comes from CollectorDebugProxy.
      /// </summary>
      [Serializable, SpecialName, DebuggerTypeProxy(typeof(CollectorPushArgs.CollectorDebugProxy)), DebuggerDisplay ("{__DebugDisplay(),nq}")]
      public class Collector : CollectorPushArgs
      {
        /// <summary>
        /// Set once by the constructor and hidden from the debugger's raw view. Comparison and
        /// equality read this field directly rather than going through the collector property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly string _collector;

        /// <summary>
        /// Tells trimming tools to keep the fields and properties of CollectorPushArgs whenever
        /// this constructor is kept, so that reflection over the union still finds them after
        /// trimming.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CollectorPushArgs))]
        [DebuggerNonUserCode]
        internal Collector(string _collector) : base(0)
        {
          this._collector = _collector;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [DebuggerNonUserCode]
        public string collector
        {
          [DebuggerNonUserCode]
          get
          {
            return this._collector;
          }
        }
      }

      /// <summary>
      /// Debugger view of a Collector. It shows the name as an ordinary property while the raw
      /// field stays hidden by DebuggerBrowsable.Never, and it holds a reference to the case
      /// without copying it.
      /// </summary>
      [SpecialName]
      internal class CollectorDebugProxy
      {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal CollectorPushArgs.Collector _obj;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CollectorPushArgs))]
        [DebuggerNonUserCode]
        public CollectorDebugProxy(CollectorPushArgs.Collector obj)
        {
          this._obj = obj;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [DebuggerNonUserCode]
        public string collector
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj._collector;
          }
        }
      }

      /// <summary>
      /// Tag-2 case holding an action id, created through NewCollectorActionId. It compares
      /// ordinally against other action ids and sorts after any collector or config id case.
      /// </summary>
      [Serializable, SpecialName, DebuggerTypeProxy(typeof(CollectorPushArgs.CollectorActionIdDebugProxy)), DebuggerDisplay ("{__DebugDisplay(),nq}")]
      public class CollectorActionId : CollectorPushArgs
      {
        /// <summary>
        /// Readonly payload, written once in the constructor and read directly by CompareTo and
        /// Equals.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly string _actionId;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CollectorPushArgs))]
        [DebuggerNonUserCode]
        internal CollectorActionId(string _actionId) : base(2)
        {
          this._actionId = _actionId;
        }

        [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
        [DebuggerNonUserCode]
        public string actionId
        {
          [DebuggerNonUserCode]
          get
          {
            return this._actionId;
          }
        }
      }

      /// <summary>
      /// Debugger view of a CollectorActionId that shows the action id as a property; the proxy
      /// keeps the case it was given and reads the field on each access.
      /// </summary>
      [SpecialName]
      internal class CollectorActionIdDebugProxy
      {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal CollectorPushArgs.CollectorActionId _obj;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CollectorPushArgs))]
        [DebuggerNonUserCode]
        public CollectorActionIdDebugProxy(CollectorPushArgs.CollectorActionId obj)
        {
          this._obj = obj;
        }

        [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
        [DebuggerNonUserCode]
        public string actionId
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj._actionId;
          }
        }
      }

      /// <summary>
      /// Tag-1 case holding a config id. It sorts after collector cases and before action-id cases,
      /// and ties are broken by ordinal string order.
      /// </summary>
      [Serializable, SpecialName, DebuggerTypeProxy(typeof(CollectorPushArgs.CollectorConfigIdDebugProxy)), DebuggerDisplay ("{__DebugDisplay(),nq}")]
      public class CollectorConfigId : CollectorPushArgs
      {
        /// <summary>
        /// Readonly payload, compared with CompareOrdinal and string.Equals, so letter case matters
        /// for both ordering and equality.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly string _configId;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CollectorPushArgs))]
        [DebuggerNonUserCode]
        internal CollectorConfigId(string _configId) : base(1)
        {
          this._configId = _configId;
        }

        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        [DebuggerNonUserCode]
        public string configId
        {
          [DebuggerNonUserCode]
          get
          {
            return this._configId;
          }
        }
      }

      /// <summary>
      /// Debugger view of a CollectorConfigId that exposes its config id while the field itself
      /// stays hidden.
      /// </summary>
      [SpecialName]
      internal class CollectorConfigIdDebugProxy
      {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal CollectorPushArgs.CollectorConfigId _obj;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CollectorPushArgs))]
        [DebuggerNonUserCode]
        public CollectorConfigIdDebugProxy(CollectorPushArgs.CollectorConfigId obj)
        {
          this._obj = obj;
        }

        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        [DebuggerNonUserCode]
        public string configId
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj._configId;
          }
        }
      }

      /// <summary>
      /// Tag-3 case holding an integer revision, created through NewCollectorRevision. It sorts
      /// after every string-carrying case and before the two flags.
      /// </summary>
      [Serializable, SpecialName, DebuggerTypeProxy(typeof(CollectorPushArgs.CollectorRevisionDebugProxy)), DebuggerDisplay ("{__DebugDisplay(),nq}")]
      public class CollectorRevision : CollectorPushArgs
      {
        /// <summary>
        /// Readonly int payload. Ordering compares it numerically, so revision 2 sorts before
        /// revision 10, unlike a string comparison of the same digits.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _revision;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CollectorPushArgs))]
        [DebuggerNonUserCode]
        internal CollectorRevision(int _revision) : base(3)
        {
          this._revision = _revision;
        }

        [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
        [DebuggerNonUserCode]
        public int revision
        {
          [DebuggerNonUserCode]
          get
          {
            return this._revision;
          }
        }
      }

      /// <summary>
      /// Debugger view of a CollectorRevision that shows the revision number as a property.
      /// </summary>
      [SpecialName]
      internal class CollectorRevisionDebugProxy
      {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal CollectorPushArgs.CollectorRevision _obj;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CollectorPushArgs))]
        [DebuggerNonUserCode]
        public CollectorRevisionDebugProxy(CollectorPushArgs.CollectorRevision obj)
        {
          this._obj = obj;
        }

        [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
        [DebuggerNonUserCode]
        public int revision
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj._revision;
          }
        }
      }
    }
  }
}
