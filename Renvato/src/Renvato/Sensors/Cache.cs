/*
 * Holds the sensor cache's shared state and the types that describe it. The static properties read
 * and write values kept on ProducerCache, so every caller of this class sees one cached Entry, one
 * ProducerState, one in-flight task, one pending completion source, a request count and a last
 * probe time. GetOrProbe reads the CacheEnabled cell and either runs the supplied compute function
 * directly or passes it to ProbeThroughCache. Action is an internal four-case union, Source marks
 * an Entry as Cached or Fresh, and ProducerState is Idle or Active with a start time. Equality,
 * hashing and ordering on these types compare the case first and then the fields in a fixed order.
 */
namespace Renvato.Sensors;

using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

using Microsoft.FSharp.Core;

[CompilationMapping(SourceConstructFlags.Module)]
public static partial class Cache
{
  /// <summary>
  /// Returns the constant 500 on every call and reads no shared state. LongLifetimeMs returns 4000,
  /// which is eight times this value.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode]
  public static int ShortLifetimeMs()
  {
    return 500;
  }

  /// <summary>
  /// Returns the constant 4000 on every call. Like ShortLifetimeMs it takes no input, so a caller
  /// cannot vary it per request.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode]
  public static int LongLifetimeMs()
  {
    return 4000;
  }

  /// <summary>
  /// Returns the FSharpRef cell that ProducerCache.MaxItems yields, not the int inside it.
  /// FSharpRef is a reference type, so setting contents on the returned cell changes that cell for
  /// everyone who holds it.
  /// </summary>
  public static Microsoft.FSharp.Core.FSharpRef<int> HitCount
  {
    [CompilationMapping(SourceConstructFlags.Value)]
    get
    {
      return ProducerCache.MaxItems;
    }
  }

  /// <summary>
  /// GetOrProbe reads contents of this cell at the start of each call. A new value therefore takes
  /// effect on the next call and does not redirect a call that has already passed the check.
  /// </summary>
  public static Microsoft.FSharp.Core.FSharpRef<bool> CacheEnabled
  {
    [CompilationMapping(SourceConstructFlags.Value)]
    get
    {
      return ProducerCache.CacheEnabled;
    }
  }

  /// <summary>
  /// Read-only view of ProducerCache.ConfigValue. There is no setter, so this class cannot change
  /// the value, and each read goes back to ProducerCache.
  /// </summary>
  internal static string CacheKey
  {
    [CompilationMapping(SourceConstructFlags.Value)]
    get
    {
      return ProducerCache.ConfigValue;
    }
  }

  /// <summary>
  /// Read-only pass-through to ProducerCache.CacheLock. The property takes no lock itself; it only
  /// returns that object.
  /// </summary>
  internal static object SyncRoot
  {
    [CompilationMapping(SourceConstructFlags.Value)]
    get
    {
      return ProducerCache.CacheLock;
    }
  }

  /// <summary>
  /// The getter and setter forward straight to ProducerCache.CachedEntry, so all callers share one
  /// slot. An empty slot is FSharpOption None, which .NET code sees as null, so reading Value from
  /// it fails with a null reference. Neither accessor takes SyncRoot, so keeping this slot in step
  /// with the other shared values is up to whoever writes them.
  /// </summary>
  internal static Microsoft.FSharp.Core.FSharpOption<Cache.Entry> CachedEntry
  {
    [CompilationMapping(SourceConstructFlags.Value)]
    get
    {
      return ProducerCache.CachedEntry;
    }
    set
    {
      ProducerCache.CachedEntry = value;
    }
  }

  /// <summary>
  /// Shared producer state in ProducerCache: either the single Idle value or an Active that carries
  /// its start time. Both cases are immutable, so a change always means setting a whole new value
  /// here.
  /// </summary>
  internal static Cache.ProducerState CurrentProducerState
  {
    [CompilationMapping(SourceConstructFlags.Value)]
    get
    {
      return ProducerCache.CurrentProducerState;
    }
    set
    {
      ProducerCache.CurrentProducerState = value;
    }
  }

  /// <summary>
  /// Plain int pass-through to ProducerCache.RequestCount. An increment written as PendingCount++
  /// or += is a separate get and set, not one atomic step.
  /// </summary>
  internal static int PendingCount
  {
    [CompilationMapping(SourceConstructFlags.Value)]
    get
    {
      return ProducerCache.RequestCount;
    }
    set
    {
      ProducerCache.RequestCount = value;
    }
  }

  /// <summary>
  /// Optional Sensors task kept in ProducerCache.PendingSensorsTask. When no task is stored it is
  /// None, which .NET code sees as null.
  /// </summary>
  internal static Microsoft.FSharp.Core.FSharpOption<Task<InfoTypes.Sensors>> InflightProbe
  {
    [CompilationMapping(SourceConstructFlags.Value)]
    get
    {
      return ProducerCache.PendingSensorsTask;
    }
    set
    {
      ProducerCache.PendingSensorsTask = value;
    }
  }

  /// <summary>
  /// Optional DateTime kept in ProducerCache.LastRefreshTime. The getter and setter forward without
  /// any conversion.
  /// </summary>
  internal static Microsoft.FSharp.Core.FSharpOption<DateTime> LastProbeTime
  {
    [CompilationMapping(SourceConstructFlags.Value)]
    get
    {
      return ProducerCache.LastRefreshTime;
    }
    set
    {
      ProducerCache.LastRefreshTime = value;
    }
  }

  /// <summary>
  /// Optional TaskCompletionSource kept in ProducerCache.PendingCompletion. Its result type,
  /// Sensors, matches InflightProbe and the completion source that the RunProbe case of Action
  /// carries.
  /// </summary>
  internal static Microsoft.FSharp.Core.FSharpOption<TaskCompletionSource<InfoTypes.Sensors>> PendingCompletion
  {
    [CompilationMapping(SourceConstructFlags.Value)]
    get
    {
      return ProducerCache.PendingCompletion;
    }
    set
    {
      ProducerCache.PendingCompletion = value;
    }
  }

  internal static void TraceMessage(string message)
  {
  }

  /// <summary>
  /// Reads the CacheEnabled cell once per call. When it holds true, compute runs synchronously on
  /// the calling thread and its result is returned as is, without touching the shared values in
  /// this class. When it holds false, compute goes to ProbeThroughCache with a null second
  /// argument, and that method's result is returned.
  /// </summary>
  public static InfoTypes.Sensors GetOrProbe(Microsoft.FSharp.Core.FSharpFunc<Unit, InfoTypes.Sensors> compute)
  {
    if (CacheEnabled.contents)
    {
      // Invoke(null) passes F# unit, whose .NET value is null, so compute receives no real
      // argument.
      return compute.Invoke(null);
    }

    return ProbeThroughCache(compute, null);
  }

  /// <summary>
  /// Internal tagged union with four cases. Each case subclass passes a fixed number to the base
  /// constructor, which stores it in _tag: ServeCached 0, AwaitInflight 1, AwaitRecorderPublish 2
  /// and RunProbe 3. Tags, the Is… properties and every switch in GetHashCode and the equality
  /// methods rely on those numbers, so renumbering a case in one place means renumbering it in all
  /// of them.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  [CompilationMapping(SourceConstructFlags.SumType | SourceConstructFlags.NonPublicRepresentation)]
  internal abstract class Action : IEquatable<Cache.Action>, IStructuralEquatable
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;

    /// <summary>
    /// The constructor is internal, so only code in this assembly can build instances, and it does
    /// so through the four case subclasses. DynamicDependency tells the trimmer to keep the union's
    /// fields, nested case types and properties.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Cache.Action))]
    [DebuggerNonUserCode]
    internal Action(int _tag)
    {
      this._tag = _tag;
    }

    /// <summary>
    /// Case numbers as public constants. They equal the values the case constructors pass to the
    /// base constructor and the values Tag returns.
    /// </summary>
    public static class Tags
    {
      public const int ServeCached = 0;
      public const int AwaitInflight = 1;
      public const int AwaitRecorderPublish = 2;
      public const int RunProbe = 3;
    }

    // F# reflection builds case 0 through NewServeCached (the case name is Tags.ServeCached).
    internal static Cache.Action NewServeCached(InfoTypes.Sensors item1, Cache.Source item2) => CreateServeCached(item1, item2);

    // F# reflection builds case 1 through NewAwaitInflight (the case name is Tags.AwaitInflight).
    internal static Cache.Action NewAwaitInflight(Task<InfoTypes.Sensors> item) => CreateAwaitInflight(item);

    // F# reflection builds case 2 through NewAwaitRecorderPublish (the case name is Tags.AwaitRecorderPublish).
    internal static Cache.Action NewAwaitRecorderPublish(Task<InfoTypes.Sensors> item) => CreateAwaitRecorderPublish(item);

    // F# reflection builds case 3 through NewRunProbe (the case name is Tags.RunProbe).
    internal static Cache.Action NewRunProbe(TaskCompletionSource<InfoTypes.Sensors> item1, DateTime _probeStartedAt) => CreateRunProbe(item1, _probeStartedAt);

    /// <summary>
    /// Each call allocates a new ServeCached. Unlike Source, no Action case is shared, so two equal
    /// Actions are usually different objects and a reference comparison tells you nothing about
    /// equality.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
    [DebuggerNonUserCode]
    internal static Cache.Action CreateServeCached(InfoTypes.Sensors item1, Cache.Source item2)
    {
      return new Cache.Action.ServeCached(item1, item2);
    }

    /// <summary>
    /// True only for tag 0. Like the other Is… properties, it tests Tag rather than the runtime
    /// type.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    internal bool IsServeCached
    {
      [DebuggerNonUserCode] get
      {
        return Tag == 0;
      }
    }

    /// <summary>
    /// Wraps the given task as it is; the task is neither started nor awaited here.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
    [DebuggerNonUserCode]
    internal static Cache.Action CreateAwaitInflight(Task<InfoTypes.Sensors> item)
    {
      return new Cache.Action.AwaitInflight(item);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    internal bool IsAwaitInflight
    {
      [DebuggerNonUserCode] get
      {
        return Tag == 1;
      }
    }

    /// <summary>
    /// Same shape as CreateAwaitInflight but with tag 2. The two cases differ only by tag, so an
    /// AwaitInflight and an AwaitRecorderPublish that hold the same task are still unequal.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
    [DebuggerNonUserCode]
    internal static Cache.Action CreateAwaitRecorderPublish(Task<InfoTypes.Sensors> item)
    {
      return new Cache.Action.AwaitRecorderPublish(item);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    internal bool IsAwaitRecorderPublish
    {
      [DebuggerNonUserCode] get
      {
        return Tag == 2;
      }
    }

    /// <summary>
    /// Builds the tag 3 case from a completion source and a start time. Both values take part in
    /// equality and hashing.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
    [DebuggerNonUserCode]
    internal static Cache.Action CreateRunProbe(TaskCompletionSource<InfoTypes.Sensors> item1, DateTime _probeStartedAt)
    {
      return new Cache.Action.RunProbe(item1, _probeStartedAt);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    internal bool IsRunProbe
    {
      [DebuggerNonUserCode] get
      {
        return Tag == 3;
      }
    }

    /// <summary>
    /// Returns _tag, which is set once at construction. The switch statements below branch on this
    /// value.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    internal int Tag
    {
      [DebuggerNonUserCode] get
      {
        return _tag;
      }
    }

    /// <summary>
    /// Case 0 carries the sensors value in item1 and its Source in item2. The Sensors and
    /// CachedSource properties are read-only views of those fields.
    /// </summary>
    [Serializable]
    [SpecialName, DebuggerTypeProxy(typeof(Cache.Action.ServeCachedDebugView))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    internal sealed class ServeCached : Cache.Action
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly InfoTypes.Sensors item1;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly Cache.Source item2;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Cache.Action))]
      [DebuggerNonUserCode]
      internal ServeCached(InfoTypes.Sensors item1, Cache.Source item2)
        : base(0)
      {
        this.item1 = item1;
        this.item2 = item2;
      }

      /// <summary>
      /// Marks this as field 0 of case 0 in the union's metadata. F# reflection reads these indices
      /// to rebuild case fields, so they must follow the constructor's parameter order.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
      [DebuggerNonUserCode]
      internal InfoTypes.Sensors Sensors
      {
        [DebuggerNonUserCode] get
        {
          return item1;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
      [DebuggerNonUserCode]
      internal Cache.Source CachedSource
      {
        [DebuggerNonUserCode] get
        {
          return item2;
        }
      }
    }

    /// <summary>
    /// Case 1, which holds one task. InflightTask returns that task as stored.
    /// </summary>
    [Serializable]
    [SpecialName, DebuggerTypeProxy(typeof(Cache.Action.AwaitInflightDebugView))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    internal sealed class AwaitInflight : Cache.Action
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly Task<InfoTypes.Sensors> item;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Cache.Action))]
      [DebuggerNonUserCode]
      internal AwaitInflight(Task<InfoTypes.Sensors> item)
        : base(1)
      {
        this.item = item;
      }

      [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
      [DebuggerNonUserCode]
      internal Task<InfoTypes.Sensors> InflightTask
      {
        [DebuggerNonUserCode] get
        {
          return item;
        }
      }
    }

    /// <summary>
    /// Case 2, which holds one task exposed as PublishTask. Its layout is the same as
    /// AwaitInflight, so only the tag tells the two apart.
    /// </summary>
    [Serializable]
    [SpecialName, DebuggerTypeProxy(typeof(Cache.Action.AwaitRecorderPublishDebugView))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    internal sealed class AwaitRecorderPublish : Cache.Action
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly Task<InfoTypes.Sensors> item;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Cache.Action))]
      [DebuggerNonUserCode]
      internal AwaitRecorderPublish(Task<InfoTypes.Sensors> item)
        : base(2)
      {
        this.item = item;
      }

      [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
      [DebuggerNonUserCode]
      internal Task<InfoTypes.Sensors> PublishTask
      {
        [DebuggerNonUserCode] get
        {
          return item;
        }
      }
    }

    /// <summary>
    /// Case 3 pairs a TaskCompletionSource with a start time. Two RunProbe values are equal only
    /// when they share the same completion source and the same start ticks.
    /// </summary>
    [Serializable]
    [SpecialName, DebuggerTypeProxy(typeof(Cache.Action.RunProbeDebugView))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    internal sealed class RunProbe : Cache.Action
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly TaskCompletionSource<InfoTypes.Sensors> item1;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly DateTime _probeStartedAt;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Cache.Action))]
      [DebuggerNonUserCode]
      internal RunProbe(TaskCompletionSource<InfoTypes.Sensors> item1, DateTime _probeStartedAt)
        : base(3)
      {
        this.item1 = item1;
        this._probeStartedAt = _probeStartedAt;
      }

      [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
      [DebuggerNonUserCode]
      internal TaskCompletionSource<InfoTypes.Sensors> Completion
      {
        [DebuggerNonUserCode] get
        {
          return item1;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 3, 1)]
      [DebuggerNonUserCode]
      internal DateTime ProbeStartedAt
      {
        [DebuggerNonUserCode] get
        {
          return _probeStartedAt;
        }
      }
    }

    /// <summary>
    /// Named in the DebuggerTypeProxy on AwaitRecorderPublish, so a debugger shows this view's Task
    /// property in place of the case's hidden field.
    /// </summary>
    [SpecialName]
    internal sealed class AwaitRecorderPublishDebugView
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal Cache.Action.AwaitRecorderPublish publish;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Cache.Action))]
      [DebuggerNonUserCode]
      public AwaitRecorderPublishDebugView(Cache.Action.AwaitRecorderPublish _this)
      {
        publish = _this;
      }

      [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
      [DebuggerNonUserCode]
      public Task<InfoTypes.Sensors> Task
      {
        [DebuggerNonUserCode] get
        {
          return publish.item;
        }
      }
    }

    /// <summary>
    /// Debugger proxy for AwaitInflight. It shows the held task under the name Task.
    /// </summary>
    [SpecialName]
    internal sealed class AwaitInflightDebugView
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal Cache.Action.AwaitInflight inflight;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Cache.Action))]
      [DebuggerNonUserCode]
      public AwaitInflightDebugView(Cache.Action.AwaitInflight _this)
      {
        inflight = _this;
      }

      [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
      [DebuggerNonUserCode]
      public Task<InfoTypes.Sensors> Task
      {
        [DebuggerNonUserCode] get
        {
          return inflight.item;
        }
      }
    }

    /// <summary>
    /// Debugger proxy for RunProbe that shows both fields. The case's own fields are hidden from
    /// the debugger by DebuggerBrowsable(Never).
    /// </summary>
    [SpecialName]
    internal sealed class RunProbeDebugView
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal Cache.Action.RunProbe probe;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Cache.Action))]
      [DebuggerNonUserCode]
      public RunProbeDebugView(Cache.Action.RunProbe _this)
      {
        probe = _this;
      }

      [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
      [DebuggerNonUserCode]
      public TaskCompletionSource<InfoTypes.Sensors> Completion
      {
        [DebuggerNonUserCode] get
        {
          return probe.item1;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 3, 1)]
      [DebuggerNonUserCode]
      public DateTime ProbeStartedAt
      {
        [DebuggerNonUserCode] get
        {
          return probe._probeStartedAt;
        }
      }
    }

    /// <summary>
    /// Debugger proxy for ServeCached that shows the sensors value and its Source.
    /// </summary>
    [SpecialName]
    internal sealed class ServeCachedDebugView
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal Cache.Action.ServeCached served;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Cache.Action))]
      [DebuggerNonUserCode]
      public ServeCachedDebugView(Cache.Action.ServeCached _this)
      {
        served = _this;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
      [DebuggerNonUserCode]
      public InfoTypes.Sensors Sensors
      {
        [DebuggerNonUserCode] get
        {
          return served.item1;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
      [DebuggerNonUserCode]
      public Cache.Source CachedSource
      {
        [DebuggerNonUserCode] get
        {
          return served.item2;
        }
      }
    }

    /// <summary>
    /// Formats this value with F# printf, using a format string fetched from
    /// ResourceDecoder.LookupString. Source, ProducerState and Entry use the same lookup key for
    /// their ToString.
    /// </summary>
    public override string ToString()
    {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Cache.Action, string>>(new PrintfFormat<FSharpFunc<Cache.Action, string>, Unit, string, string, Cache.Action>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    [SpecialName, DebuggerNonUserCode]
    internal object __DebugDisplay()
    {
      // Builds the debugger display text the same way as ToString, but with a second lookup key
      // that Source and ProducerState also use for their debugger text.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Cache.Action, string>>(new PrintfFormat<FSharpFunc<Cache.Action, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
    }

    /// <summary>
    /// Starts from the tag, then mixes in each field. Each step sets num to (num &lt;&lt; 6) + (num
    /// &gt;&gt; 2) + the field's hash + a fixed constant, and the int additions wrap in the default
    /// unchecked context. For AwaitInflight, num starts at 1, so the single step gives 64 + 0 + the
    /// task's hash + the constant. Each case hashes only the fields its equality compares, so equal
    /// Actions get equal hashes.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp)
    {
      if (this is not null)
      {
        int num = 0;
        switch (Tag)
        {
          case 0:
          {
            Cache.Action.ServeCached serveCached = (Cache.Action.ServeCached)(object)this;
            num = 0;
            // ServeCached mixes item2, the Source, before item1, the reverse of the order equality
            // checks them. Source hashes to its tag, so a Cached source leaves num at 0 + 0 + 0 +
            // the constant after this first step.
            int head = -1640531527;
            int head2 = serveCached.item2.GetHashCode(comp);
            num = (((num << 6) + (num >> 2)) + head2 + head);
            int head3 = -1640531527;
            int head4 = serveCached.item1.GetHashCode(comp);
            num = (((num << 6) + (num >> 2)) + head4 + head3);
            return num;
          }

          case 1:
          {
            Cache.Action.AwaitInflight awaitInflight = (Cache.Action.AwaitInflight)(object)this;
            num = 1;
            int head5 = -1640531527;
            // The task is hashed through F#'s generic hash with the supplied comparer. Task does
            // not override GetHashCode, so this hash follows the identity of the task object.
            int head6 = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Task<InfoTypes.Sensors>>(comp, awaitInflight.item);
            num = (((num << 6) + (num >> 2)) + head6 + head5);
            return num;
          }

          case 2:
          {
            Cache.Action.AwaitRecorderPublish awaitRecorderPublish = (Cache.Action.AwaitRecorderPublish)(object)this;
            num = 2;
            int head7 = -1640531527;
            int head8 = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Task<InfoTypes.Sensors>>(comp, awaitRecorderPublish.item);
            num = (((num << 6) + (num >> 2)) + head8 + head7);
            return num;
          }

          // The default branch stands for tag 3, the only tag left after 0, 1 and 2, and casts to
          // RunProbe on that basis.
          default:
          {
            Cache.Action.RunProbe runProbe = (Cache.Action.RunProbe)(object)this;
            num = 3;
            int head9 = -1640531527;
            // RunProbe mixes the start time before the completion source, again the reverse of the
            // order equality checks them.
            int head10 = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, runProbe._probeStartedAt);
            num = (((num << 6) + (num >> 2)) + head10 + head9);
            int head11 = -1640531527;
            int head12 = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<TaskCompletionSource<InfoTypes.Sensors>>(comp, runProbe.item1);
            num = (((num << 6) + (num >> 2)) + head12 + head11);
            return num;
          }
        }
      }

      return 0;
    }

    /// <summary>
    /// Calls the comparer overload with F#'s generic equality comparer, so the hash agrees with
    /// Equals(object) when an Action is used as a dictionary or set key.
    /// </summary>
    public override sealed int GetHashCode()
    {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Compares tags first, so values of different cases are never equal, whatever they hold.
    /// Within a case, fields are checked in declaration order, and the first mismatch returns false
    /// without looking further.
    /// </summary>
    internal bool StructurallyEquals(Cache.Action obj, IEqualityComparer comp)
    {
      if (this is not null)
      {
        if (obj is not null)
        {
          int num = _tag;
          int num2 = obj._tag;
          if (num == num2)
          {
            switch (Tag)
            {
              case 0:
              {
                Cache.Action.ServeCached serveCached = (Cache.Action.ServeCached)(object)this;
                Cache.Action.ServeCached serveCached2 = (Cache.Action.ServeCached)(object)obj;
                // The sensors values are compared first, using the supplied comparer; the Source
                // is compared only when they match.
                if (serveCached.item1.Equals(serveCached2.item1, comp))
                {
                  return serveCached.item2.StructurallyEquals(serveCached2.item2, comp);
                }

                return false;
              }

              case 1:
              {
                Cache.Action.AwaitInflight awaitInflight = (Cache.Action.AwaitInflight)(object)this;
                Cache.Action.AwaitInflight awaitInflight2 = (Cache.Action.AwaitInflight)(object)obj;
                // The two tasks are compared with F# generic equality. Task does not override
                // Equals, so the result depends on whether both cases hold the same task object.
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Task<InfoTypes.Sensors>>(comp, awaitInflight.item, awaitInflight2.item);
              }

              case 2:
              {
                Cache.Action.AwaitRecorderPublish awaitRecorderPublish = (Cache.Action.AwaitRecorderPublish)(object)this;
                Cache.Action.AwaitRecorderPublish awaitRecorderPublish2 = (Cache.Action.AwaitRecorderPublish)(object)obj;
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Task<InfoTypes.Sensors>>(comp, awaitRecorderPublish.item, awaitRecorderPublish2.item);
              }

              default:
              {
                Cache.Action.RunProbe runProbe = (Cache.Action.RunProbe)(object)this;
                Cache.Action.RunProbe runProbe2 = (Cache.Action.RunProbe)(object)obj;
                // Checks for the same completion source object first, since TaskCompletionSource
                // keeps reference equality, and only then compares start times.
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<TaskCompletionSource<InfoTypes.Sensors>>(comp, runProbe.item1, runProbe2.item1))
                {
                  // DateTime.Equals compares ticks only, so two times with equal ticks but
                  // different Kind count as equal.
                  return DateTime.Equals(runProbe._probeStartedAt, runProbe2._probeStartedAt);
                }

                return false;
              }
            }
          }

          return false;
        }

        return false;
      }

      return !(obj is not null);
    }

    /// <summary>
    /// Any argument that is not an Action, null included, gives false before StructurallyEquals
    /// runs.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp)
    {
      if (obj is Cache.Action action)
      {
        return StructurallyEquals(action, comp);
      }

      return false;
    }

    /// <summary>
    /// Follows the same case-by-case shape as StructurallyEquals but takes no caller comparer.
    /// Sensors and Source use their own Equals, and the tasks and completion source use F#'s ER
    /// equality.
    /// </summary>
    public bool Equals(Cache.Action obj)
    {
      if (this is not null)
      {
        if (obj is not null)
        {
          int num = _tag;
          int num2 = obj._tag;
          if (num == num2)
          {
            switch (Tag)
            {
              case 0:
              {
                Cache.Action.ServeCached serveCached = (Cache.Action.ServeCached)(object)this;
                Cache.Action.ServeCached serveCached2 = (Cache.Action.ServeCached)(object)obj;
                if (serveCached.item1.Equals(serveCached2.item1))
                {
                  return serveCached.item2.Equals(serveCached2.item2);
                }

                return false;
              }

              case 1:
              {
                Cache.Action.AwaitInflight awaitInflight = (Cache.Action.AwaitInflight)(object)this;
                Cache.Action.AwaitInflight awaitInflight2 = (Cache.Action.AwaitInflight)(object)obj;
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Task<InfoTypes.Sensors>>(awaitInflight.item, awaitInflight2.item);
              }

              case 2:
              {
                Cache.Action.AwaitRecorderPublish awaitRecorderPublish = (Cache.Action.AwaitRecorderPublish)(object)this;
                Cache.Action.AwaitRecorderPublish awaitRecorderPublish2 = (Cache.Action.AwaitRecorderPublish)(object)obj;
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Task<InfoTypes.Sensors>>(awaitRecorderPublish.item, awaitRecorderPublish2.item);
              }

              default:
              {
                Cache.Action.RunProbe runProbe = (Cache.Action.RunProbe)(object)this;
                Cache.Action.RunProbe runProbe2 = (Cache.Action.RunProbe)(object)obj;
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<TaskCompletionSource<InfoTypes.Sensors>>(runProbe.item1, runProbe2.item1))
                {
                  return DateTime.Equals(runProbe._probeStartedAt, runProbe2._probeStartedAt);
                }

                return false;
              }
            }
          }

          return false;
        }

        return false;
      }

      return !(obj is not null);
    }

    /// <summary>
    /// Tests the type before calling the typed Equals, so a non-Action or null argument gives false
    /// instead of throwing.
    /// </summary>
    public override sealed bool Equals(object obj)
    {
      if (obj is Cache.Action action)
      {
        return Equals(action);
      }

      return false;
    }
  }

  /// <summary>
  /// Public two-case union with no case data: Cached is tag 0 and Fresh is tag 1. Each case is
  /// built once in the static fields below, and the Cached and Fresh properties return those shared
  /// objects. Equality, hashing and ordering use only the tag, so for the shared instances they
  /// agree with reference identity.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public sealed class Source : IEquatable<Cache.Source>, IStructuralEquatable, IComparable<Cache.Source>, IComparable, IStructuralComparable
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;

    /// <summary>
    /// Created once when the type initializes, and returned by Cached on every read.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly Cache.Source CachedInstance = new Cache.Source(0);

    /// <summary>
    /// Created once when the type initializes, and returned by Fresh on every read.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly Cache.Source FreshInstance = new Cache.Source(1);

    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Cache.Source))]
    [DebuggerNonUserCode]
    internal Source(int _tag)
    {
      this._tag = _tag;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public static Cache.Source Cached
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)] [DebuggerNonUserCode] get
      {
        return CachedInstance;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsCached
    {
      [DebuggerNonUserCode] get
      {
        return Tag == 0;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public static Cache.Source Fresh
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)] [DebuggerNonUserCode] get
      {
        return FreshInstance;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsFresh
    {
      [DebuggerNonUserCode] get
      {
        return Tag == 1;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public int Tag
    {
      [DebuggerNonUserCode] get
      {
        return _tag;
      }
    }

    /// <summary>
    /// Debugger text built by the same printf path, with the same lookup key, as Action's debugger
    /// display.
    /// </summary>
    [SpecialName, DebuggerNonUserCode]
    internal object __DebugDisplay()
    {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Cache.Source, string>>(new PrintfFormat<FSharpFunc<Cache.Source, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
    }

    public override string ToString()
    {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Cache.Source, string>>(new PrintfFormat<FSharpFunc<Cache.Source, string>, Unit, string, string, Cache.Source>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// Orders by the difference of the tags. Cached.CompareTo(Fresh) is 0 - 1 = -1 and the reverse
    /// is 1, so Cached sorts first. A null argument sorts below any instance and gives 1.
    /// </summary>
    public int CompareTo(Cache.Source obj)
    {
      if (this is not null)
      {
        if (obj is not null)
        {
          int num = _tag;
          int num2 = obj._tag;
          if (num != num2)
          {
            return num - num2;
          }

          return 0;
        }

        return 1;
      }

      if (obj is not null)
      {
        return -1;
      }

      return 0;
    }

    /// <summary>
    /// Casts before comparing. A null argument passes the cast and gives 1, while an object of
    /// another type throws InvalidCastException.
    /// </summary>
    public int CompareTo(object obj)
    {
      return CompareTo((Cache.Source)obj);
    }

    /// <summary>
    /// The comparer is not used, because Source has no fields to compare. The result is the same as
    /// the typed CompareTo.
    /// </summary>
    public int CompareTo(object obj, IComparer comp)
    {
      Cache.Source source = (Cache.Source)obj;
      if (this is not null)
      {
        if ((Cache.Source)obj is not null)
        {
          int num = _tag;
          int tag = source._tag;
          if (num != tag)
          {
            return num - tag;
          }

          return 0;
        }

        return 1;
      }

      if ((Cache.Source)obj is not null)
      {
        return -1;
      }

      return 0;
    }

    /// <summary>
    /// The hash is the tag itself: 0 for Cached and 1 for Fresh. The comparer is not used.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp)
    {
      if (this is not null)
      {
        return _tag;
      }

      return 0;
    }

    public override sealed int GetHashCode()
    {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Equal exactly when the tags match; the comparer plays no part.
    /// </summary>
    public bool StructurallyEquals(Cache.Source obj, IEqualityComparer comp)
    {
      if (this is not null)
      {
        if (obj is not null)
        {
          int num = _tag;
          return num == obj._tag;
        }

        return false;
      }

      return !(obj is not null);
    }

    public bool Equals(object obj, IEqualityComparer comp)
    {
      if (obj is Cache.Source source)
      {
        return StructurallyEquals(source, comp);
      }

      return false;
    }

    public bool Equals(Cache.Source obj)
    {
      if (this is not null)
      {
        if (obj is not null)
        {
          int num = _tag;
          return num == obj._tag;
        }

        return false;
      }

      return !(obj is not null);
    }

    public override sealed bool Equals(object obj)
    {
      if (obj is Cache.Source source)
      {
        return Equals(source);
      }

      return false;
    }
  }

  /// <summary>
  /// Public union of Idle and Active(StartedAt). Unlike Source and Action it stores no tag field:
  /// Tag, IsIdle, IsActive and every comparison work out the case from whether the instance is the
  /// Active subclass. Ordering puts Idle before Active and orders two Actives by start time.
  /// Equality and hashing treat all Idle values as one.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public abstract class ProducerState : IEquatable<Cache.ProducerState>, IStructuralEquatable, IComparable<Cache.ProducerState>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// The Idle case, an internal subclass with no fields. IdleInstance holds the single value that
    /// the Idle property returns.
    /// </summary>
    [Serializable]
    [SpecialName, DebuggerTypeProxy(typeof(Cache.ProducerState.IdleStateDebugView))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    internal sealed class _Idle : Cache.ProducerState
    {
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Cache.ProducerState))]
      [DebuggerNonUserCode]
      internal _Idle()
      {
      }
    }

    /// <summary>
    /// Shared Idle value, built once when the type initializes.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly Cache.ProducerState IdleInstance = new Cache.ProducerState._Idle();

    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Cache.ProducerState))]
    [DebuggerNonUserCode]
    internal ProducerState()
    {
    }

    public static class Tags
    {
      public const int Idle = 0;
      public const int Active = 1;
    }

    // F# reflection builds case 1 through NewActive (the case name is Tags.Active).
    public static Cache.ProducerState NewActive(DateTime _startedAt) => CreateActive(_startedAt);

    /// <summary>
    /// Returns the shared Idle value rather than a new object on each read.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public static Cache.ProducerState Idle
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      [DebuggerNonUserCode]
      get
      {
        return IdleInstance;
      }
    }

    /// <summary>
    /// A type test, so it is true for any _Idle instance, shared or not.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsIdle
    {
      [DebuggerNonUserCode]
      get
      {
        return this is Cache.ProducerState._Idle;
      }
    }

    /// <summary>
    /// The Active case, which carries the time the producer became active. The field is readonly,
    /// so changing state means storing a new ProducerState.
    /// </summary>
    [Serializable]
    [SpecialName, DebuggerTypeProxy(typeof(Cache.ProducerState.ActiveDebugView))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public sealed class Active : Cache.ProducerState
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly DateTime _startedAt;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Cache.ProducerState))]
      [DebuggerNonUserCode]
      internal Active(DateTime _startedAt)
      {
        this._startedAt = _startedAt;
      }

      [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
      [DebuggerNonUserCode]
      public DateTime StartedAt
      {
        [DebuggerNonUserCode] get
        {
          return _startedAt;
        }
      }
    }

    /// <summary>
    /// Allocates a new Active on each call. Two Actives built from the same time are different
    /// references but are Equal and hash the same under the methods below.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
    [DebuggerNonUserCode]
    public static Cache.ProducerState CreateActive(DateTime _startedAt)
    {
      return new Cache.ProducerState.Active(_startedAt);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsActive
    {
      [DebuggerNonUserCode]
      get
      {
        return this is Cache.ProducerState.Active;
      }
    }

    /// <summary>
    /// Worked out from the runtime type: 1 for Active and 0 for anything else, matching Tags.Idle
    /// and Tags.Active.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public int Tag
    {
      [DebuggerNonUserCode]
      get
      {
        int result;
        if (this is Cache.ProducerState.Active)
        {
          result = 1;
        }
        else
        {
          result = 0;
        }

        return result;
      }
    }

    /// <summary>
    /// Debugger proxy for Idle. Its only field is hidden, so the debugger shows the case with no
    /// members.
    /// </summary>
    [SpecialName]
    internal sealed class IdleStateDebugView
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal Cache.ProducerState._Idle Target;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Cache.ProducerState))]
      [DebuggerNonUserCode]
      public IdleStateDebugView(Cache.ProducerState._Idle _this)
      {
        Target = _this;
      }
    }

    /// <summary>
    /// Debugger proxy for Active that shows StartedAt.
    /// </summary>
    [SpecialName]
    internal sealed class ActiveDebugView
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal Cache.ProducerState.Active active;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Cache.ProducerState))]
      [DebuggerNonUserCode]
      public ActiveDebugView(Cache.ProducerState.Active _this)
      {
        active = _this;
      }

      [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
      [DebuggerNonUserCode]
      public DateTime StartedAt
      {
        [DebuggerNonUserCode] get
        {
          return active._startedAt;
        }
      }
    }

    [SpecialName, DebuggerNonUserCode]
    internal object __DebugDisplay()
    {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Cache.ProducerState, string>>(new PrintfFormat<FSharpFunc<Cache.ProducerState, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
    }

    public override string ToString()
    {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Cache.ProducerState, string>>(new PrintfFormat<FSharpFunc<Cache.ProducerState, string>, Unit, string, string, Cache.ProducerState>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// Each side counts as 1 if Active and 0 otherwise. When the cases differ, that difference is
    /// returned, so Idle.CompareTo(Active) is -1. Two Actives return DateTime.Compare of their
    /// start times, which is negative when this one started earlier, and two Idles return 0. A null
    /// argument gives 1.
    /// </summary>
    public int CompareTo(Cache.ProducerState obj)
    {
      if (this is not null)
      {
        if (obj is not null)
        {
          int num;
          if (this is Cache.ProducerState.Active)
          {
            num = 1;
          }
          else
          {
            num = 0;
          }

          int num2;
          if (obj is Cache.ProducerState.Active)
          {
            num2 = 1;
          }
          else
          {
            num2 = 0;
          }

          if (num == num2)
          {
            if (this is Cache.ProducerState.Active active)
            {
              Cache.ProducerState.Active active2 = (Cache.ProducerState.Active)(object)obj;
              return DateTime.Compare(active._startedAt, active2._startedAt);
            }

            return 0;
          }

          return num - num2;
        }

        return 1;
      }

      if (obj is not null)
      {
        return -1;
      }

      return 0;
    }

    /// <summary>
    /// Casts before comparing, so an argument that is not a ProducerState throws
    /// InvalidCastException, and null gives 1.
    /// </summary>
    public int CompareTo(object obj)
    {
      return CompareTo((Cache.ProducerState)obj);
    }

    /// <summary>
    /// Takes the same steps as the typed CompareTo. The comparer is not passed on, because
    /// DateTime.Compare decides the only field.
    /// </summary>
    public int CompareTo(object obj, IComparer comp)
    {
      Cache.ProducerState producerState = (Cache.ProducerState)obj;
      if (this is not null)
      {
        if ((Cache.ProducerState)obj is not null)
        {
          int num;
          if (this is Cache.ProducerState.Active)
          {
            num = 1;
          }
          else
          {
            num = 0;
          }

          int num2;
          if (producerState is Cache.ProducerState.Active)
          {
            num2 = 1;
          }
          else
          {
            num2 = 0;
          }

          if (num == num2)
          {
            if (this is Cache.ProducerState.Active active)
            {
              Cache.ProducerState.Active active2 = (Cache.ProducerState.Active)(object)producerState;
              return DateTime.Compare(active._startedAt, active2._startedAt);
            }

            return 0;
          }

          return num - num2;
        }

        return 1;
      }

      if ((Cache.ProducerState)obj is not null)
      {
        return -1;
      }

      return 0;
    }

    /// <summary>
    /// Idle hashes to 0. Active starts from num 1, so the mixing step gives (1 &lt;&lt; 6) + (1
    /// &gt;&gt; 2) = 64 + 0, plus the start time's hash and the fixed constant. Two Actives with
    /// equal start times therefore hash alike.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp)
    {
      if (this is not null)
      {
        int num = 0;
        if (this is Cache.ProducerState.Active active)
        {
          num = 1;
          int head = -1640531527;
          int head2 = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, active._startedAt);
          return ((num << 6) + (num >> 2)) + head2 + head;
        }

        if (this is not Cache.ProducerState.Active)
        {
          return 0;
        }

        return 1;
      }

      return 0;
    }

    public override sealed int GetHashCode()
    {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Uses the same case test as CompareTo. Mixed cases are unequal, two Idles are equal whatever
    /// their identity, and two Actives are equal when DateTime.Equals finds equal ticks.
    /// </summary>
    public bool StructurallyEquals(Cache.ProducerState obj, IEqualityComparer comp)
    {
      if (this is not null)
      {
        if (obj is not null)
        {
          int num;
          if (this is Cache.ProducerState.Active)
          {
            num = 1;
          }
          else
          {
            num = 0;
          }

          int num2;
          if (obj is Cache.ProducerState.Active)
          {
            num2 = 1;
          }
          else
          {
            num2 = 0;
          }

          if (num == num2)
          {
            if (this is Cache.ProducerState.Active active)
            {
              Cache.ProducerState.Active active2 = (Cache.ProducerState.Active)(object)obj;
              return DateTime.Equals(active._startedAt, active2._startedAt);
            }

            return true;
          }

          return false;
        }

        return false;
      }

      return !(obj is not null);
    }

    /// <summary>
    /// An argument that is not a ProducerState, null included, gives false before the structural
    /// check runs.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp)
    {
      if (obj is Cache.ProducerState producerState)
      {
        return StructurallyEquals(producerState, comp);
      }

      return false;
    }

    /// <summary>
    /// Same logic as StructurallyEquals, with no comparer involved.
    /// </summary>
    public bool Equals(Cache.ProducerState obj)
    {
      if (this is not null)
      {
        if (obj is not null)
        {
          int num;
          if (this is Cache.ProducerState.Active)
          {
            num = 1;
          }
          else
          {
            num = 0;
          }

          int num2;
          if (obj is Cache.ProducerState.Active)
          {
            num2 = 1;
          }
          else
          {
            num2 = 0;
          }

          if (num == num2)
          {
            if (this is Cache.ProducerState.Active active)
            {
              Cache.ProducerState.Active active2 = (Cache.ProducerState.Active)(object)obj;
              return DateTime.Equals(active._startedAt, active2._startedAt);
            }

            return true;
          }

          return false;
        }

        return false;
      }

      return !(obj is not null);
    }

    /// <summary>
    /// Tests the type before calling the typed Equals, so unrelated types give false rather than
    /// throwing.
    /// </summary>
    public override sealed bool Equals(object obj)
    {
      if (obj is Cache.ProducerState producerState)
      {
        return Equals(producerState);
      }

      return false;
    }
  }

  /// <summary>
  /// Public record of a sensors value, a timestamp and a Source that marks it as Cached or Fresh.
  /// The backing fields are internal and not readonly, so code in this assembly can reassign them
  /// after construction. Doing so while an Entry is in a hashed collection changes its hash.
  /// Ordering, equality and hashing all cover all three fields.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class Entry : IEquatable<Cache.Entry>, IStructuralEquatable, IComparable<Cache.Entry>, IComparable, IStructuralComparable
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal InfoTypes.Sensors sensors;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal DateTime timestamp;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal Cache.Source source;

    /// <summary>
    /// Stores the three values as given. CompareTo, GetHashCode and the equality methods call
    /// methods on sensors and source, so those methods expect both to be set.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Cache.Entry))]
    public Entry(InfoTypes.Sensors sensors, DateTime timestamp, Cache.Source source)
    {
      this.sensors = sensors;
      this.timestamp = timestamp;
      this.source = source;
    }

    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public InfoTypes.Sensors Sensors
    {
      [DebuggerNonUserCode]
      get
      {
        return sensors;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public DateTime Timestamp
    {
      [DebuggerNonUserCode]
      get
      {
        return timestamp;
      }
    }

    /// <summary>
    /// Read-only view of the source field.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public Cache.Source Source2
    {
      [DebuggerNonUserCode]
      get
      {
        return source;
      }
    }

    public override string ToString()
    {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Cache.Entry, string>>(new PrintfFormat<FSharpFunc<Cache.Entry, string>, Unit, string, string, Cache.Entry>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// Compares lexicographically: sensors first, then timestamp, then source, returning as soon as
    /// a result is nonzero. With equal sensors and timestamps, a Cached entry compared with a Fresh
    /// one gives 0 - 1 = -1. Sensors and Source are compared with F#'s generic comparer, and a null
    /// argument gives 1.
    /// </summary>
    public int CompareTo(Cache.Entry obj)
    {
      if (this is not null)
      {
        if (obj is not null)
        {
          IComparer genericComparer = LanguagePrimitives.GenericComparer;
          int num2 = sensors.CompareTo(obj.sensors, genericComparer);
          if (num2 < 0)
          {
            return num2;
          }

          if (num2 > 0)
          {
            return num2;
          }

          genericComparer = LanguagePrimitives.GenericComparer;
          int num3 = DateTime.Compare(timestamp, obj.timestamp);
          if (num3 < 0)
          {
            return num3;
          }

          if (num3 > 0)
          {
            return num3;
          }

          genericComparer = LanguagePrimitives.GenericComparer;
          Cache.Source source = this.source;
          Cache.Source source2 = obj.source;
          return source.CompareTo(source2, genericComparer);
        }

        return 1;
      }

      if (obj is not null)
      {
        return -1;
      }

      return 0;
    }

    public int CompareTo(object obj)
    {
      return CompareTo((Cache.Entry)obj);
    }

    /// <summary>
    /// Uses the same order as the typed CompareTo, but passes the caller's comparer to the sensors
    /// and source comparisons. The timestamp is still compared with DateTime.Compare.
    /// </summary>
    public int CompareTo(object obj, IComparer comp)
    {
      int num;
      Cache.Entry entry = (Cache.Entry)obj;
      if (this is not null)
      {
        if ((Cache.Entry)obj is not null)
        {
          InfoTypes.Sensors sensors = this.sensors;
          InfoTypes.Sensors obj2 = entry.sensors;
          num = sensors.CompareTo(obj2, comp);
          if (num < 0)
          {
            return num;
          }

          if (num > 0)
          {
            return num;
          }

          num = DateTime.Compare(timestamp, entry.timestamp);
          if (num < 0)
          {
            return num;
          }

          if (num > 0)
          {
            return num;
          }

          Cache.Source source = this.source;
          Cache.Source obj3 = entry.source;
          return source.CompareTo(obj3, comp);
        }

        return 1;
      }

      if ((Cache.Entry)obj is not null)
      {
        return -1;
      }

      return 0;
    }

    /// <summary>
    /// Mixes the fields in reverse declaration order, source first. For a Cached source, num goes
    /// from 0 to 0 + 0 + the constant. The timestamp and sensors hashes are then mixed on top with
    /// the same shift-and-add step.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp)
    {
      if (this is not null)
      {
        int num = 0;
        int head = -1640531527;
        int head2 = source.GetHashCode(comp);
        num = (((num << 6) + (num >> 2)) + head2 + head);
        int head3 = -1640531527;
        int head4 = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, timestamp);
        num = (((num << 6) + (num >> 2)) + head4 + head3);
        int head5 = -1640531527;
        int head6 = sensors.GetHashCode(comp);
        num = (((num << 6) + (num >> 2)) + head6 + head5);
        return num;
      }

      return 0;
    }

    public override sealed int GetHashCode()
    {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Checks sensors, then the timestamp by ticks, then the source, stopping at the first
    /// mismatch. The comparer is passed to the sensors and source checks.
    /// </summary>
    public bool StructurallyEquals(Cache.Entry obj, IEqualityComparer comp)
    {
      if (this is not null)
      {
        if (obj is not null)
        {
          InfoTypes.Sensors sensors = this.sensors;
          InfoTypes.Sensors obj2 = obj.sensors;
          if (sensors.Equals(obj2, comp))
          {
            if (DateTime.Equals(timestamp, obj.timestamp))
            {
              Cache.Source source = this.source;
              Cache.Source source2 = obj.source;
              return source.StructurallyEquals(source2, comp);
            }

            return false;
          }

          return false;
        }

        return false;
      }

      return !(obj is not null);
    }

    /// <summary>
    /// A non-Entry or null argument gives false; otherwise the structural check runs with the given
    /// comparer.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp)
    {
      Cache.Entry entry0 = this;
      if (obj is Cache.Entry entry) return entry0.StructurallyEquals(entry, comp);
      return false;
    }

    /// <summary>
    /// Checks the fields in the same order as StructurallyEquals, using each field's own Equals.
    /// </summary>
    public bool Equals(Cache.Entry obj)
    {
      if (this is not null)
      {
        if (obj is not null)
        {
          if (sensors.Equals(obj.sensors))
          {
            if (DateTime.Equals(timestamp, obj.timestamp))
            {
              return source.Equals(obj.source);
            }

            return false;
          }

          return false;
        }

        return false;
      }

      return !(obj is not null);
    }

    /// <summary>
    /// Tests the type before calling the typed Equals, so unrelated types give false.
    /// </summary>
    public override sealed bool Equals(object obj)
    {
      if (obj is Cache.Entry entry)
      {
        return Equals(entry);
      }

      return false;
    }
  }
}
