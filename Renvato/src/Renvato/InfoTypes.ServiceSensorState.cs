/*
 * Gives three types value-based equality, hashing and ordering. SensorsFlattened compares three
 * values directly and then defers to shared InfoTypes helpers. ServiceSensorState is a closed set
 * of nine states, each exposed by a static property that returns one cached instance and
 * identified only by an integer tag. ServiceStatus holds seven values, one of them a
 * ServiceSensorState, and orders itself field by field. For its fifth field it calls
 * ServiceSensorState.CompareTo, so the tag order of states decides between statuses whose first
 * four fields tie. In every type the object and comparer overloads forward to or repeat the typed
 * logic.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Unit = Microsoft.FSharp.Core.Unit;

namespace Renvato;

public static partial class InfoTypes
{
  public sealed partial class SensorsFlattened : IEquatable<SensorsFlattened>, IStructuralEquatable, IComparable<SensorsFlattened>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// The hash comes from InfoTypes.GetSensorsHashCode, given the caller's comparer and a null
    /// last argument. The zero fallback only runs if the type test on the receiver fails, and a
    /// normal instance call does not reach it.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp)
    {
      if (this is SensorsFlattened)
        return InfoTypes.GetSensorsHashCode(comp, this, null);
      return 0;
    }

    /// <summary>
    /// Passes F#'s generic equality comparer to the comparer overload, so both hash paths use the
    /// same helper.
    /// </summary>
    public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

    /// <summary>
    /// The three values are checked with == first, so any mismatch returns false without calling
    /// SensorsEqualsWithComparer. Only when all three match does that helper decide, using comp.
    /// </summary>
    public bool Equals(SensorsFlattened? obj, IEqualityComparer comp)
    {
      if (this is SensorsFlattened)
      {
        if (obj is SensorsFlattened)
        {
          SensorsFlattened sensorsFlattened = obj;
          if (FirstValue == sensorsFlattened.FirstValue)
          {
            if (SecondValue == sensorsFlattened.SecondValue)
            {
              if (ThirdValue == sensorsFlattened.ThirdValue)
                return InfoTypes.SensorsEqualsWithComparer(this, sensorsFlattened, comp, null);
              return false;
            }
            return false;
          }
          return false;
        }
        return false;
      }
      // Reached only when the receiver fails the type test; two values that are both not instances
      // then count as equal.
      return !(obj is SensorsFlattened);
    }

    /// <summary>
    /// Any object that is not a SensorsFlattened, null included, gives false instead of throwing.
    /// </summary>
    public new bool Equals(object? obj, IEqualityComparer comp)
    {
      if (obj is SensorsFlattened obj2)
        return Equals(obj2, comp);
      return false;
    }

    /// <summary>
    /// Plain equality skips the three-value pre-check and leaves the whole decision to
    /// SensorsLeadingDoublesEqual. A null argument gives false.
    /// </summary>
    public bool Equals(SensorsFlattened? obj)
    {
      if (this is SensorsFlattened)
      {
        if (obj is SensorsFlattened)
          return InfoTypes.SensorsLeadingDoublesEqual(this, obj, null);
        return false;
      }
      return !(obj is SensorsFlattened);
    }

    public sealed override bool Equals(object? obj)
    {
      if (obj is SensorsFlattened obj2)
        return Equals(obj2);
      return false;
    }
  }

  /// <summary>
  /// Equality, hashing and ordering of this type look only at the tag. Two instances with the same
  /// tag therefore behave as the same state, even if one was built separately through the internal
  /// constructor.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.SumType)]
  [Serializable]
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  public sealed class ServiceSensorState : IEquatable<ServiceSensorState>, IStructuralEquatable, IComparable<ServiceSensorState>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// Holds the case number, from 0 to 8. The Is* properties, Tag, CompareTo, Equals and
    /// GetHashCode all read this one field.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;

    /// <summary>
    /// These cached instances are created once when the type initializes. The static properties
    /// hand them out, so values taken from the same property are also reference-equal.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly ServiceSensorState _unique_Unsupported = new ServiceSensorState(0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly ServiceSensorState _unique_Unavailable = new ServiceSensorState(1);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly ServiceSensorState _unique_Stopped = new ServiceSensorState(2);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly ServiceSensorState _unique_Ready = new ServiceSensorState(3);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly ServiceSensorState _unique_Unauthorized = new ServiceSensorState(4);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly ServiceSensorState _unique_NoSupportedSensors = new ServiceSensorState(5);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly ServiceSensorState _unique_Partial = new ServiceSensorState(6);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly ServiceSensorState _unique_Error = new ServiceSensorState(7);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly ServiceSensorState _unique_Unknown = new ServiceSensorState(8);

    /// <summary>
    /// DynamicDependency keeps this type's fields, properties and nested types from being trimmed.
    /// Because the constructor is internal, code outside the assembly can obtain states only
    /// through the static properties.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ServiceSensorState))]
    [DebuggerNonUserCode]
    internal ServiceSensorState(int _tag)
    {
      // The tag is stored unchecked; only the values 0 to 8 match an Is* property.
      this._tag = _tag;
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static ServiceSensorState Unsupported
    {
      // The UnionCase attribute records case number 0, which matches the tag of the cached
      // instance. The case number in each attribute, the constructor argument and the Is* check
      // must stay in step.
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      [DebuggerNonUserCode]
      get
      {
        return _unique_Unsupported;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsUnsupported
    {
      [DebuggerNonUserCode]
      get
      {
        // Each Is* test compares Tag with a fixed number. Renumbering a case therefore means
        // changing its cached instance, its attribute and this check together.
        return Tag == 0;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static ServiceSensorState Unavailable
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      [DebuggerNonUserCode]
      get
      {
        return _unique_Unavailable;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsUnavailable
    {
      [DebuggerNonUserCode]
      get
      {
        return Tag == 1;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static ServiceSensorState Stopped
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
      [DebuggerNonUserCode]
      get
      {
        return _unique_Stopped;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsStopped
    {
      [DebuggerNonUserCode]
      get
      {
        return Tag == 2;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static ServiceSensorState Ready
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
      [DebuggerNonUserCode]
      get
      {
        return _unique_Ready;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsReady
    {
      [DebuggerNonUserCode]
      get
      {
        return Tag == 3;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static ServiceSensorState Unauthorized
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
      [DebuggerNonUserCode]
      get
      {
        return _unique_Unauthorized;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsUnauthorized
    {
      [DebuggerNonUserCode]
      get
      {
        return Tag == 4;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static ServiceSensorState NoSupportedSensors
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
      [DebuggerNonUserCode]
      get
      {
        return _unique_NoSupportedSensors;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsNoSupportedSensors
    {
      [DebuggerNonUserCode]
      get
      {
        return Tag == 5;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static ServiceSensorState Partial
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
      [DebuggerNonUserCode]
      get
      {
        return _unique_Partial;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsPartial
    {
      [DebuggerNonUserCode]
      get
      {
        return Tag == 6;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static ServiceSensorState Error
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
      [DebuggerNonUserCode]
      get
      {
        return _unique_Error;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsError
    {
      [DebuggerNonUserCode]
      get
      {
        return Tag == 7;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static ServiceSensorState Unknown
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 8)]
      [DebuggerNonUserCode]
      get
      {
        return _unique_Unknown;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsUnknown
    {
      [DebuggerNonUserCode]
      get
      {
        return Tag == 8;
      }
    }

    /// <summary>
    /// Ordering uses this value, so Unsupported (0) sorts first and Unknown (8) sorts last.
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int Tag
    {
      [DebuggerNonUserCode]
      get
      {
        return _tag;
      }
    }

    /// <summary>
    /// The debugger text is built by an F# printf-style formatter. Its format string is fetched
    /// from ResourceDecoder by a numeric key, and the formatter is applied to this instance.
    /// </summary>
    [SpecialName]
    [DebuggerNonUserCode]
    internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ServiceSensorState, string>>(new PrintfFormat<FSharpFunc<ServiceSensorState, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);

    /// <summary>
    /// Takes the same formatting route under a different key; ServiceStatus.ToString uses this same
    /// key.
    /// </summary>
    public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ServiceSensorState, string>>(new PrintfFormat<FSharpFunc<ServiceSensorState, string>, Unit, string, string, ServiceSensorState>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

    /// <summary>
    /// Orders by the difference of the tags. Comparing Ready (3) with Error (7) gives 3 - 7 = -4,
    /// and equal tags give 0. A null argument sorts before any instance, so the result is 1. Tags
    /// stay within 0 to 8, so the subtraction cannot overflow.
    /// </summary>
    public int CompareTo(ServiceSensorState? obj)
    {
      if (this is ServiceSensorState serviceSensorState)
      {
        if (obj is ServiceSensorState serviceSensorState2)
        {
          int num = serviceSensorState._tag;
          int num2 = serviceSensorState2._tag;
          if (num != num2)
            return num - num2;
          return 0;
        }
        return 1;
      }
      if (obj is ServiceSensorState)
        return -1;
      return 0;
    }

    /// <summary>
    /// The cast comes first. A non-null object of another type throws InvalidCastException, while
    /// null is passed through and yields 1.
    /// </summary>
    public new int CompareTo(object? obj) => CompareTo((ServiceSensorState)obj);

    /// <summary>
    /// The supplied comparer is never consulted; the result is the same tag difference as the typed
    /// overload. The cast on the next line throws for a non-null object of another type before any
    /// comparison runs.
    /// </summary>
    public new int CompareTo(object? obj, IComparer comp)
    {
      ServiceSensorState serviceSensorState = (ServiceSensorState)obj;
      if (this is ServiceSensorState serviceSensorState2)
      {
        if (obj is ServiceSensorState)
        {
          int tag = serviceSensorState2._tag;
          int tag2 = serviceSensorState._tag;
          if (tag != tag2)
            return tag - tag2;
          return 0;
        }
        return 1;
      }
      if (obj is ServiceSensorState)
        return -1;
      return 0;
    }

    /// <summary>
    /// The hash is the tag itself, from 0 to 8, which agrees with equality by tag.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp)
    {
      if (this is ServiceSensorState serviceSensorState)
        return serviceSensorState._tag;
      return 0;
    }

    public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

    /// <summary>
    /// Returns true exactly when the tags match, and the comparer is unused. A null argument gives
    /// false.
    /// </summary>
    public bool Equals(ServiceSensorState? obj, IEqualityComparer comp)
    {
      if (this is ServiceSensorState)
      {
        if (obj is ServiceSensorState obj2)
        {
          int tag = _tag;
          int tag2 = obj2._tag;
          return tag == tag2;
        }
        return false;
      }
      return !(obj is ServiceSensorState);
    }

    /// <summary>
    /// Any object that is not a ServiceSensorState, null included, gives false.
    /// </summary>
    public new bool Equals(object? obj, IEqualityComparer comp)
    {
      if (obj is ServiceSensorState obj2)
        return Equals(obj2, comp);
      return false;
    }

    /// <summary>
    /// Uses the same tag test as the comparer overload, so both equality paths always agree.
    /// </summary>
    public bool Equals(ServiceSensorState? obj)
    {
      if (this is ServiceSensorState)
      {
        if (obj is ServiceSensorState obj2)
        {
          int tag = _tag;
          int tag2 = obj2._tag;
          return tag == tag2;
        }
        return false;
      }
      return !(obj is ServiceSensorState);
    }

    /// <summary>
    /// Forwards to the typed Equals after a type test, so a foreign object gives false and does not
    /// throw.
    /// </summary>
    public sealed override bool Equals(object? obj)
    {
      if (obj is ServiceSensorState obj2)
        return Equals(obj2);
      return false;
    }
  }

  [CompilationMapping(SourceConstructFlags.RecordType)]
  [Serializable]
  public sealed partial class ServiceStatus : IEquatable<ServiceStatus>, IStructuralEquatable, IComparable<ServiceStatus>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// ServiceStatus holds seven values set by the constructor, and its ordering compares them in
    /// their declared field order.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool installed;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool available;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool running;

    /// <summary>
    /// An F# option. For ordering, None sorts before any Some.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<bool> authorized;

    /// <summary>
    /// ServiceStatus ordering compares this field through ServiceSensorState.CompareTo, that is, by
    /// tag.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal ServiceSensorState sensorState;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> message;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> version;

    /// <summary>
    /// Stores each argument as given, with no validation. The parameter order matches the field
    /// indices 0 to 6 in the CompilationMapping attributes below.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ServiceStatus))]
    public ServiceStatus(bool installed, bool available, bool running, FSharpOption<bool> authorized, ServiceSensorState sensorState, FSharpOption<string> message, FSharpOption<string> version)
    {
      this.installed = installed;
      this.available = available;
      this.running = running;
      this.authorized = authorized;
      this.sensorState = sensorState;
      this.message = message;
      this.version = version;
    }

    /// <summary>
    /// Field index 0 in the record mapping; the indices follow the constructor's parameter order.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public bool Installed
    {
      [DebuggerNonUserCode]
      get
      {
        return installed;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public bool Available
    {
      [DebuggerNonUserCode]
      get
      {
        return available;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public bool Running
    {
      [DebuggerNonUserCode]
      get
      {
        return running;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public FSharpOption<bool> Authorized
    {
      [DebuggerNonUserCode]
      get
      {
        return authorized;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 4)]
    public ServiceSensorState SensorState
    {
      [DebuggerNonUserCode]
      get
      {
        return sensorState;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 5)]
    public FSharpOption<string> Message
    {
      [DebuggerNonUserCode]
      get
      {
        return message;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 6)]
    public FSharpOption<string> Version
    {
      [DebuggerNonUserCode]
      get
      {
        return version;
      }
    }

    /// <summary>
    /// Formats the whole status with the same printf-style route and lookup key as
    /// ServiceSensorState.ToString.
    /// </summary>
    public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ServiceStatus, string>>(new PrintfFormat<FSharpFunc<ServiceStatus, string>, Unit, string, string, ServiceStatus>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

    /// <summary>
    /// Lexicographic order: each field is compared in turn and the first non-zero result is
    /// returned. Installed therefore dominates, followed by available, running, authorized,
    /// sensorState, message and version.
    /// </summary>
    public int CompareTo(ServiceStatus? obj)
    {
      if (this is ServiceStatus)
      {
        if (obj is ServiceStatus serviceStatus)
        {
          // Comparer<bool>.Default sorts false before true. For example, (true, false, …) against
          // (true, true, …) ties on installed, then available compares false with true and returns
          // a negative result.
          int num = Comparer<bool>.Default.Compare(installed, serviceStatus.installed);
          if (num < 0)
            return num;
          if (num > 0)
            return num;
          int num2 = Comparer<bool>.Default.Compare(available, serviceStatus.available);
          if (num2 < 0)
            return num2;
          if (num2 > 0)
            return num2;
          int num3 = Comparer<bool>.Default.Compare(running, serviceStatus.running);
          if (num3 < 0)
            return num3;
          if (num3 > 0)
            return num3;
          // Comparer<T>.Default places null before any non-null value, and F# None is null, so
          // None sorts before Some. Two Some values are compared by their contents through the
          // option's own comparison.
          int num4 = Comparer<FSharpOption<bool>>.Default.Compare(authorized, serviceStatus.authorized);
          if (num4 < 0)
            return num4;
          if (num4 > 0)
            return num4;
          // Uses tag order: when the earlier fields tie, a status in Ready (3) sorts before one in
          // Error (7).
          int num5 = sensorState.CompareTo(serviceStatus.sensorState);
          if (num5 < 0)
            return num5;
          if (num5 > 0)
            return num5;
          // The message and version options follow the same rule as authorized, with None first;
          // Some strings are compared through the option's own comparison.
          int num6 = Comparer<FSharpOption<string>>.Default.Compare(message, serviceStatus.message);
          if (num6 < 0)
            return num6;
          if (num6 > 0)
            return num6;
          // The result for the last field is returned unchanged, whether negative, zero or
          // positive.
          int num7 = Comparer<FSharpOption<string>>.Default.Compare(version, serviceStatus.version);
          if (num7 < 0)
            return num7;
          return num7;
        }
        // A null argument sorts before any instance.
        return 1;
      }
      if (obj is ServiceStatus)
        return -1;
      return 0;
    }

    /// <summary>
    /// The cast comes first, so an object of another type throws InvalidCastException, while null
    /// yields 1.
    /// </summary>
    public int CompareTo(object? obj) => CompareTo((ServiceStatus)obj);
  }
}
