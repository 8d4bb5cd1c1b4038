/*
 * Defines an immutable record of thirty-nine fields describing a power state transition, together
 * with two cases of the MergeDecision union: Replace, which carries a uint, and the payload-free
 * _Ignore. The record takes every value through one constructor and exposes each field through a
 * read-only property tagged with its position, so F# reflection sees the fields in declaration
 * order. Ordering compares Name ordinally, then Revision, then Signature, and hands any tie to
 * CompareTimestampFields. Equality checks six fields inline and passes the rest to
 * EqualsLeadingFields, while hashing goes to ComputeRecordHash and text output to a printf format
 * fetched from ResourceDecoder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Reflection;
using Newtonsoft.Json.Linq;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;

namespace Renvato;

public static partial class PowerTransitionCache
{
  public abstract partial class MergeDecision : IEquatable<MergeDecision>, IStructuralEquatable, IComparable<MergeDecision>, IComparable, IStructuralComparable
  {
    public sealed partial class Replace : MergeDecision
    {
      /// <summary>
      /// The constructor is internal, so Replace values can only be created inside this assembly.
      /// The trimming hint keeps MergeDecision's fields and properties alive for reflection-based
      /// access. The payload goes into item, which Value returns unchanged.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.DynamicDependency(
        System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields
        | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields
        | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties
        | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MergeDecision))]
      [System.Diagnostics.DebuggerNonUserCode]
      internal Replace(uint value)
      {
        item = value;
      }

      /// <summary>
      /// Marks Value as field sequence 0 of union case number 1, which is how F# reflection locates
      /// the Replace payload when it reads or builds this case.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
      public uint Value
      {
        [System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return item;
        }
      }
    }

    /// <summary>
    /// Case with no payload. Its debugger display comes from __DebugDisplay and its expanded view
    /// from IgnoreDebugView, so the debugger does not show raw members.
    /// </summary>
    [Serializable]
    [SpecialName]
    [System.Diagnostics.DebuggerTypeProxy(typeof(MergeDecision.IgnoreDebugView))]
    [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    internal sealed class _Ignore : MergeDecision
    {
      /// <summary>
      /// The parameterless internal constructor means _Ignore values are only made inside this
      /// assembly. The trimming hint serves the same reflection purpose as the one on Replace.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.DynamicDependency(
        System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields
        | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields
        | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties
        | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MergeDecision))]
      [System.Diagnostics.DebuggerNonUserCode]
      internal _Ignore()
      {
      }
    }
  }

  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed partial class PowerTransitionRecord : IEquatable<PowerTransitionRecord>, IStructuralEquatable, IComparable<PowerTransitionRecord>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// Backing store for the public Name property, and the first key in both ordering and equality.
    /// Code that reaches the field directly must use this name, not Name.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string StateName;

    /// <summary>
    /// Backing store for Revision and the second ordering key. It is compared as unsigned, so a
    /// value such as 3000000000 still sorts after 5 rather than wrapping negative.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal uint StateIndex;

    /// <summary>
    /// Third ordering key, compared ordinally, so letter case and culture play no part.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string signature;

    /// <summary>
    /// Checked in Equals2 with DateTime.Equals, which compares ticks and ignores DateTimeKind, so a
    /// UTC and a local value with the same ticks count as equal.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal DateTime timestamp;

    /// <summary>
    /// F# option, where None is represented by null, so a null here means absent rather than
    /// missing data. The same holds for every FSharpOption field below.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal FSharpOption<string> source;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal FSharpOption<DateTime> startTime;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal FSharpOption<DateTime> endTime;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string category;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string description;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string kind;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal FSharpOption<string> target;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal FSharpOption<string> label;

    /// <summary>
    /// Minimum, Maximum, Average and Total are stored independently. Nothing here derives one from
    /// another or checks that minimum does not exceed maximum.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal FSharpOption<long> minimum;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal FSharpOption<long> maximum;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal FSharpOption<long> average;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal FSharpOption<long> total;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string path;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal FSharpOption<string> owner;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal FSharpOption<string> group;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal FSharpOption<string> alias;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal FSharpOption<bool> isEnabled;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal FSharpOption<string> note;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string tag;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string extra;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal int priority;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string mode;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string setting;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal FSharpOption<string> reason;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal FSharpOption<string> trigger;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal FSharpOption<string> origin;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal FSharpOption<string> scope;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal FSharpOption<string> detail;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal int order;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string key;

    /// <summary>
    /// Phases, contributors and keywords hold whatever array reference the constructor received.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal TransitionPhaseRecord[] phases;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal TransitionContributorRecord[] contributors;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string[] keywords;

    /// <summary>
    /// Optional unsigned value. As with the other options, null stands for None.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal FSharpOption<uint> limit;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal DateTime expiry;

    /// <summary>
    /// Single construction path: all thirty-nine values are taken positionally, with no validation,
    /// defaulting or null checks. The trimming hint keeps every field and property of the record so
    /// that reflection and serialization can still reach them after trimming.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.DynamicDependency(
      System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields
      | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields
      | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties
      | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PowerTransitionRecord))]
    public PowerTransitionRecord(string _stateName, uint _stateIndex, string _signature, DateTime _timestamp, FSharpOption<string> _source, FSharpOption<DateTime> _startTime, FSharpOption<DateTime> _endTime, string _category, string _description, string _kind, FSharpOption<string> _target, FSharpOption<string> _label, FSharpOption<long> _minimum, FSharpOption<long> _maximum, FSharpOption<long> _average, FSharpOption<long> _total, string _path, FSharpOption<string> _owner, FSharpOption<string> _group, FSharpOption<string> _alias, FSharpOption<bool> _isEnabled, FSharpOption<string> _note, string _tag, string _extra, int _priority, string _mode, string _setting, FSharpOption<string> _reason, FSharpOption<string> _trigger, FSharpOption<string> _origin, FSharpOption<string> _scope, FSharpOption<string> _detail, int _order, string _key, TransitionPhaseRecord[] _phases, TransitionContributorRecord[] _contributors, string[] _keywords, FSharpOption<uint> _limit, DateTime _expiry)
    {
      // Assignments follow the parameter order, which matches the field indices 0 to 38 carried by
      // the properties. A new field must be added in the same position in all three places.
      StateName = _stateName;
      StateIndex = _stateIndex;
      signature = _signature;
      timestamp = _timestamp;
      source = _source;
      startTime = _startTime;
      endTime = _endTime;
      category = _category;
      description = _description;
      kind = _kind;
      target = _target;
      label = _label;
      minimum = _minimum;
      maximum = _maximum;
      average = _average;
      total = _total;
      path = _path;
      owner = _owner;
      group = _group;
      alias = _alias;
      isEnabled = _isEnabled;
      note = _note;
      tag = _tag;
      extra = _extra;
      priority = _priority;
      mode = _mode;
      setting = _setting;
      reason = _reason;
      trigger = _trigger;
      origin = _origin;
      scope = _scope;
      detail = _detail;
      order = _order;
      key = _key;
      // The three arrays are stored as given, not copied. Later writes by the caller to those
      // arrays therefore show through this record and through its properties.
      phases = _phases;
      contributors = _contributors;
      keywords = _keywords;
      limit = _limit;
      expiry = _expiry;
    }

    /// <summary>
    /// Field index 0 makes Name the first field as F# reflection sees it, even though its storage
    /// is called StateName.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public string Name
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return StateName;
      }
    }

    /// <summary>
    /// Field index 1. Revision reads StateIndex, so the public name and the stored name differ here
    /// too.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public uint Revision
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return StateIndex;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public string Signature
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return signature;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public DateTime Timestamp
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return timestamp;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 4)]
    public FSharpOption<string> Source
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return source;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 5)]
    public FSharpOption<DateTime> StartTime
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return startTime;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 6)]
    public FSharpOption<DateTime> EndTime
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return endTime;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 7)]
    public string Category
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return category;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 8)]
    public string Description
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return description;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 9)]
    public string Kind
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return kind;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 10)]
    public FSharpOption<string> Target
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return target;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 11)]
    public FSharpOption<string> Label
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return label;
      }
    }

    /// <summary>
    /// Returns the option as stored. Callers must handle null, which represents None.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 12)]
    public FSharpOption<long> Minimum
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return minimum;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 13)]
    public FSharpOption<long> Maximum
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return maximum;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 14)]
    public FSharpOption<long> Average
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return average;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 15)]
    public FSharpOption<long> Total
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return total;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 16)]
    public string Path
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return path;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 17)]
    public FSharpOption<string> Owner
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return owner;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 18)]
    public FSharpOption<string> Group
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return group;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 19)]
    public FSharpOption<string> Alias
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return alias;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 20)]
    public FSharpOption<bool> IsEnabled
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return isEnabled;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 21)]
    public FSharpOption<string> Note
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return note;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 22)]
    public string Tag
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return tag;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 23)]
    public string Extra
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return extra;
      }
    }

    /// <summary>
    /// Plain int with no option wrapper, so an unset priority cannot be told apart from 0.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 24)]
    public int Priority
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return priority;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 25)]
    public string Mode
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return mode;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 26)]
    public string Setting
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return setting;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 27)]
    public FSharpOption<string> Reason
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return reason;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 28)]
    public FSharpOption<string> Trigger
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return trigger;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 29)]
    public FSharpOption<string> Origin
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return origin;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 30)]
    public FSharpOption<string> Scope
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return scope;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 31)]
    public FSharpOption<string> Detail
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return detail;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 32)]
    public int Order
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return order;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 33)]
    public string Key
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return key;
      }
    }

    /// <summary>
    /// Returns the stored array itself, so writing to an element changes what this record and any
    /// other holder of the array see.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 34)]
    public TransitionPhaseRecord[] Phases
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return phases;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 35)]
    public TransitionContributorRecord[] Contributors
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return contributors;
      }
    }

    /// <summary>
    /// Same sharing as Phases: the array is handed out by reference.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 36)]
    public string[] Keywords
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return keywords;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 37)]
    public FSharpOption<uint> Limit
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return limit;
      }
    }

    /// <summary>
    /// Field index 38, the last one. Any new field would take index 39 and the next constructor
    /// position.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 38)]
    public DateTime Expiry
    {
      [System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return expiry;
      }
    }

    /// <summary>
    /// Formats the record by building a printf-style format from a string that ResourceDecoder
    /// returns for a numeric id, then applying it to this instance.
    /// </summary>
    public override string ToString()
    {
      return PrintFormatToString(new PrintfFormat<FSharpFunc<PowerTransitionRecord, string>, Unit, string, string, PowerTransitionRecord>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// Strongly typed ordering delegates to CompareRecordBase, passing null as the final argument.
    /// The branches after the first are only reached when the receiver is null.
    /// </summary>
    public int CompareTo(PowerTransitionRecord other)
    {
      if (this is object)
      {
        return CompareRecordBase(this, other, null);
      }
      if (other is object)
      {
        return -1;
      }
      return 0;
    }

    /// <summary>
    /// Casts before comparing, so an argument of another type throws InvalidCastException. A null
    /// argument is passed through as a null record.
    /// </summary>
    public int CompareTo(object obj)
    {
      return CompareTo((PowerTransitionRecord)obj);
    }

    /// <summary>
    /// Ordering used by structural comparison. Keys are tried in turn, and the first non-zero
    /// result wins: Name, then Revision, then Signature, then whatever CompareTimestampFields
    /// decides.
    /// </summary>
    public int CompareTo(object obj, IComparer comparer)
    {
      // A cast that fails throws here, before any field is read.
      PowerTransitionRecord other = (PowerTransitionRecord)obj;
      if (this is object)
      {
        if ((PowerTransitionRecord)obj is object)
        {
          // Ordinal comparison can return any sign and size, not only -1 or 1. A null name sorts
          // before any non-null name. Both non-zero branches return the raw value.
          int num = string.CompareOrdinal(StateName, other.StateName);
          if (num < 0)
          {
            return num;
          }
          if (num > 0)
          {
            return num;
          }
          int num2;
          // Read into unsigned locals so the comparison stays unsigned. Subtracting the two values
          // as int would overflow for large revisions.
          uint num3 = StateIndex;
          uint num4 = other.StateIndex;
          // Yields -1, 0 or 1 without subtraction. For example, 3 against 7 gives 0 minus 1, which
          // is -1, and 7 against 3 gives 1 minus 0, which is 1.
          num2 = (((num3 > num4) ? 1 : 0) - ((num3 < num4) ? 1 : 0));
          if (num2 < 0)
          {
            return num2;
          }
          if (num2 > 0)
          {
            return num2;
          }
          // Signature breaks ties between records that share both Name and Revision, again
          // ordinally.
          int num5 = string.CompareOrdinal(signature, other.signature);
          if (num5 < 0)
          {
            return num5;
          }
          if (num5 > 0)
          {
            return num5;
          }
          // Only reached when the first three keys are equal. The comparer argument is forwarded
          // so the remaining fields can be ordered with it.
          return CompareTimestampFields(comparer, this, other, null);
        }
        // A non-null record sorts after a null argument.
        return 1;
      }
      // Mirrors the rule above: when the receiver is null, a non-null argument sorts after it, and
      // two nulls compare equal.
      if ((PowerTransitionRecord)obj is object)
      {
        return -1;
      }
      return 0;
    }

    /// <summary>
    /// Structural hash. The comparer is forwarded to ComputeRecordHash so that option and array
    /// fields are hashed consistently with the comparer used for equality.
    /// </summary>
    public int GetHashCode(IEqualityComparer comparer)
    {
      if (this is object)
      {
        return ComputeRecordHash(comparer, this, null);
      }
      return 0;
    }

    /// <summary>
    /// The parameterless hash uses F#'s generic equality comparer, so it agrees with equality
    /// checks made through that comparer.
    /// </summary>
    public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

    /// <summary>
    /// Field-by-field equality that stops at the first mismatch. It checks Name, Revision,
    /// Signature and Timestamp directly, then Source and StartTime with the supplied comparer, and
    /// leaves the rest to EqualsLeadingFields.
    /// </summary>
    public bool Equals2(PowerTransitionRecord other, IEqualityComparer comparer)
    {
      if (this is object)
      {
        if (other is object)
        {
          // Plain string equality: ordinal and case-sensitive, with two nulls treated as equal.
          if (string.Equals(StateName, other.StateName))
          {
            if (StateIndex == other.StateIndex)
            {
              if (string.Equals(signature, other.signature))
              {
                if (DateTime.Equals(timestamp, other.timestamp))
                {
                  // Options are compared with the supplied comparer rather than by reference, so
                  // two separately built Some values holding equal strings still match.
                  if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, source, other.source))
                  {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, startTime, other.startTime))
                    {
                      // The receiver, the other record and the comparer are passed on, so the rest
                      // of the comparison uses the same comparer as the checks above.
                      return EqualsLeadingFields(this, other, comparer, null);
                    }
                    return false;
                  }
                  return false;
                }
                return false;
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return false;
      }
      // Reached only for a null receiver. The result is true only when other is also null.
      return !(other is object);
    }
  }
}
