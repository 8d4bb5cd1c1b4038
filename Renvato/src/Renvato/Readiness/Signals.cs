/*
 * Collects machine readiness signals (power source, battery level, user activity and CPU time
 * counters) and hands them out through a Reader whose four fields are functions, so nothing is
 * measured until a caller invokes one. CreateReader checks the OS once and picks the functions: on
 * Windows activity comes from session queries or last-input time and CPU from system times; on
 * macOS CPU comes from Mach host statistics and idle time from an IOKit registry property. Every
 * platform activity or CPU reader is wrapped so that an exception becomes Unknown2 or None instead
 * of reaching the caller. When several sessions report activity, SummarizeActivities reduces them
 * to one value. A CPU percentage needs two CpuTimes samples, earlier then later, passed to
 * CpuUsagePercent.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Readiness {
  public static partial class Signals {
    /// <summary>
    /// A tagged union of user activity states. Tag 0 is Idle, the only case that carries data (a
    /// TimeSpan) and is a nested subclass; tags 1, 2 and 3 are the data-free cases Inactive, Active
    /// and Unknown. Equality, hashing and ordering are structural: the tag decides first and the
    /// duration breaks ties between two Idle values.
    /// </summary>
    [Serializable]
    [DebuggerDisplay ("{__DebugDisplay(),nq}")]
    public class UserActivity : IEquatable<UserActivity>, IStructuralEquatable,
                                IComparable<UserActivity>, IComparable, IStructuralComparable {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      internal readonly int _tag;
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      internal static readonly UserActivity Inactive = new UserActivity(1);
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      internal static readonly UserActivity Active = new UserActivity(2);
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      internal static readonly UserActivity Unknown = new UserActivity(3);
      [DebuggerNonUserCode]
      internal UserActivity(int _tag) { this._tag = _tag; }
      [DebuggerNonUserCode]
      public static UserActivity CreateIdle(TimeSpan item) => new UserActivity.Idle(item);
      [DebuggerNonUserCode]
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public bool IsIdle => Tag == 0;
      [DebuggerNonUserCode]
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public static UserActivity Inactive2 => Inactive;
      [DebuggerNonUserCode]
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public bool IsInactive => Tag == 1;
      [DebuggerNonUserCode]
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public static UserActivity Active2 => Active;
      [DebuggerNonUserCode]
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public bool IsActive => Tag == 2;
      [DebuggerNonUserCode]
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public static UserActivity Unknown2 => Unknown;
      [DebuggerNonUserCode]
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public bool IsUnknown => Tag == 3;
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public int Tag => _tag;
      [SpecialName][DebuggerNonUserCode]
      internal object __DebugDisplay() =>
          ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<UserActivity, string>> (
            new PrintfFormat<FSharpFunc<UserActivity, string>, Unit, string, string, string> (
              StringTable.Lookup(-1293242284))).Invoke (this);
      /// <summary>
      /// Formats the value with F# printf using a format string looked up in StringTable.
      /// </summary>
      public override string ToString() =>
          ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<UserActivity, string>> (
            new PrintfFormat<FSharpFunc<UserActivity, string>, Unit, string, string, UserActivity> (
              StringTable.Lookup(-1293266506))).Invoke (this);
      /// <summary>
      /// Orders by tag first, so every Idle sorts before Inactive, Inactive before Active and
      /// Active before Unknown; only two Idle values go on to compare their durations.
      /// </summary>
      public int CompareTo(UserActivity that) {
        if (this == null) return that == null ? 0 : -1;
        if (that == null) return 1;
        int thisTag = this._tag;
        int thatTag = that._tag;
        // Tags lie between 0 and 3, so the subtraction cannot overflow; e.g. Idle against Unknown
        // gives 0 - 3 = -3.
        if (thisTag != thatTag) return thisTag - thatTag;
        if (Tag == 0) {
          var left = (UserActivity.Idle)this;
          var right = (UserActivity.Idle)that;
          // Both sides have tag 0 here, so both casts to Idle succeed; the durations are compared
          // with F#'s generic comparer, so a 2-minute idle sorts before a 5-minute one.
          return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
              LanguagePrimitives.GenericComparer, left.item, right.item);
        }
        return 0;
      }
      public int CompareTo(object other) => CompareTo((UserActivity)other);
      /// <summary>
      /// Same ordering as CompareTo(UserActivity), but the duration comparison uses the comparer
      /// the caller supplies; a non-UserActivity argument throws InvalidCastException from the
      /// cast.
      /// </summary>
      public int CompareTo(object other, IComparer comparer) {
        var that = (UserActivity)other;
        if (this == null) return that == null ? 0 : -1;
        if (that == null) return 1;
        int thisTag = this._tag;
        int thatTag = that._tag;
        if (thisTag != thatTag) return thisTag - thatTag;
        if (Tag == 0) {
          var left = (UserActivity.Idle)this;
          var right = (UserActivity.Idle)that;
          return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
              comparer, left.item, right.item);
        }
        return 0;
      }
      /// <summary>
      /// Idle values hash from their duration; the data-free cases hash to their tag, giving 1, 2
      /// and 3 for Inactive, Active and Unknown.
      /// </summary>
      public int GetHashCode(IEqualityComparer comparer) {
        if (this == null) return 0;
        int hash = 0;
        if (Tag == 0) {
          var idle = (UserActivity.Idle)this;
          hash = 0;
          // The usual F# combine step applied to a zero seed; with only one field the shifts add
          // nothing, so the result is the constant plus the duration's hash.
          hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, idle.item) + ((hash << 6) + (hash >> 2)));
          return hash;
        }
        return _tag;
      }
      public sealed override int GetHashCode() =>
          GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      /// <summary>
      /// Structural equality under a supplied comparer: tags must match, and only Idle values then
      /// compare their durations. ContainsActivity calls this.
      /// </summary>
      public bool ActivityEquals(UserActivity that, IEqualityComparer comparer) {
        if (this == null) return that == null;
        if (that == null) return false;
        if (this._tag != that._tag) return false;
        if (Tag == 0) {
          var left = (UserActivity.Idle)this;
          var right = (UserActivity.Idle)that;
          return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.item, right.item);
        }
        return true;
      }
      public bool Equals(object other, IEqualityComparer comparer) {
        var that = other as UserActivity;
        return that != null && this.ActivityEquals(that, comparer);
      }
      /// <summary>
      /// Same rule as ActivityEquals, but the durations go through F#'s ER equality instead of a
      /// caller-supplied comparer.
      /// </summary>
      public bool Equals(UserActivity that) {
        if (this == null) return that == null;
        if (that == null) return false;
        if (this._tag != that._tag) return false;
        if (Tag == 0) {
          var left = (UserActivity.Idle)this;
          var right = (UserActivity.Idle)that;
          return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.item, right.item);
        }
        return true;
      }
      /// <summary>
      /// Any argument that is not a UserActivity, null included, is unequal.
      /// </summary>
      public sealed override bool Equals(object other) {
        var that = other as UserActivity;
        return that != null && Equals(that);
      }
      [SpecialName]
      internal sealed class UserActivityDebugView {
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        internal Idle idle;
        [DebuggerNonUserCode]
        public UserActivityDebugView(Idle idle) { this.idle = idle; }
        [DebuggerNonUserCode]
        public TimeSpan IdleDuration => this.idle.item;
      }
      [Serializable]
      [SpecialName]
      [DebuggerTypeProxy (typeof(UserActivity.UserActivityDebugView))]
      [DebuggerDisplay ("{__DebugDisplay(),nq}")]
      public sealed class Idle : Signals.UserActivity {
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        internal readonly TimeSpan item;
        [DebuggerNonUserCode]
        internal Idle(TimeSpan item) : base(0) { this.item = item; }
        [DebuggerNonUserCode]
        public TimeSpan Duration => item;
      }
    }
    /// <summary>
    /// Walks the F# list from head to tail and stops at the first element that equals needle
    /// structurally; an empty list gives false. The comparer argument plays no part in the result.
    /// </summary>
    internal static bool ContainsActivity<T>(
      UserActivity needle,
      T comparer,
      FSharpList<UserActivity> items) {
      while (true) {
        if (items.IsEmpty) return false;
        var item = items.Head;
        if (needle.ActivityEquals(item, LanguagePrimitives.GenericEqualityComparer)) return true;
        items = items.Tail;
      }
    }
    /// <summary>
    /// Reduces several activity readings to one. Any Active reading wins outright. Otherwise the
    /// shortest Idle duration is returned, and a list with no Active and no Idle entries (for
    /// example only Inactive and Unknown, or an empty list) yields Inactive2. Example: [Idle 5m,
    /// Unknown, Idle 2m] gives Idle 2m.
    /// </summary>
    internal static UserActivity SummarizeActivities(FSharpList<UserActivity> values) {
      var active = UserActivity.Active2;
      if (ContainsActivity(active, active, values))
        return UserActivity.Active2;
      // List.choose keeps only Idle durations, in list order; Inactive and Unknown entries drop
      // out here.
      var idles = ListModule.Choose<UserActivity, TimeSpan>(IdleDurationSelector.Instance, values);
      if (idles.IsEmpty)
        return UserActivity.Inactive2;
      var min = idles.Head;
      var items = idles.Tail;
      // Linear minimum search, seeded with the head; on equal durations the earlier one stays,
      // which makes no difference because only the TimeSpan is returned.
      while (!items.IsEmpty) {
        var item = items.Head;
        if (item < min) min = item;
        items = items.Tail;
      }
      return UserActivity.CreateIdle(min);
    }
    [Serializable]
    public sealed class Reader {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      internal readonly FSharpFunc<Unit, Power.PowerSource> powerSource;
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      internal readonly FSharpFunc<Unit, FSharpOption<double>> batteryLevel;
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      internal readonly FSharpFunc<Unit, UserActivity> activity;
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      internal readonly FSharpFunc<Unit, FSharpOption<CpuTimes>> cpuTimes;
      /// <summary>
      /// The caller supplies all four functions; CreateReader is the factory that picks the
      /// platform-specific ones.
      /// </summary>
      public Reader(
          FSharpFunc<Unit, Power.PowerSource> powerSource,
          FSharpFunc<Unit, FSharpOption<double>> batteryLevel,
          FSharpFunc<Unit, UserActivity> activity,
          FSharpFunc<Unit, FSharpOption<CpuTimes>> cpuTimes) {
        this.powerSource = powerSource;
        this.batteryLevel = batteryLevel;
        this.activity = activity;
        this.cpuTimes = cpuTimes;
      }
      public FSharpFunc<Unit, Power.PowerSource> PowerSource {
        [DebuggerNonUserCode]
        get { return this.powerSource; }
      }
      public FSharpFunc<Unit, FSharpOption<double>> BatteryLevel {
        [DebuggerNonUserCode]
        get { return this.batteryLevel; }
      }
      public FSharpFunc<Unit, UserActivity> Activity {
        [DebuggerNonUserCode]
        get { return this.activity; }
      }
      public FSharpFunc<Unit, FSharpOption<CpuTimes>> CpuTimes2 {
        [DebuggerNonUserCode]
        get { return this.cpuTimes; }
      }
      public override string ToString() =>
          ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Reader, string>> (
            new PrintfFormat<FSharpFunc<Reader, string>, Unit, string, string, Reader> (
              StringTable.Lookup(-1293266506))).Invoke (this);
    }
    [Serializable]
    public sealed class CpuTimes : IEquatable<CpuTimes>, IStructuralEquatable,
                                    IComparable<CpuTimes>, IComparable, IStructuralComparable {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      internal ulong busy;
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      internal ulong total;
      public CpuTimes(ulong busy, ulong total) {
        this.busy = busy;
        this.total = total;
      }
      public ulong Idle2 {
        [DebuggerNonUserCode]
        get { return this.busy; }
      }
      public ulong Total {
        [DebuggerNonUserCode]
        get { return this.total; }
      }
      public override string ToString() =>
          ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CpuTimes, string>> (
            new PrintfFormat<FSharpFunc<CpuTimes, string>, Unit, string, string, CpuTimes> (
              StringTable.Lookup(-1293266506))).Invoke (this);
      /// <summary>
      /// Lexicographic: busy decides, and total only breaks ties; e.g. (100, 900) sorts before
      /// (101, 10).
      /// </summary>
      public int CompareTo(CpuTimes that) {
        if (this == null) return that == null ? 0 : -1;
        if (that == null) return 1;
        int cmp = this.busy.CompareTo(that.busy);
        if (cmp != 0) return cmp;
        return this.total.CompareTo(that.total);
      }
      public int CompareTo(object other) => CompareTo((CpuTimes)other);
      /// <summary>
      /// The supplied comparer is ignored, since both fields are plain integers.
      /// </summary>
      public int CompareTo(object other, IComparer comparer) => CompareTo((CpuTimes)other);
      /// <summary>
      /// Fields are combined in reverse declaration order, total first and then busy. Each 64-bit
      /// value is folded to 32 bits by XOR-ing its halves before the combine step.
      /// </summary>
      public int GetHashCode(IEqualityComparer comparer) {
        if (this == null) return 0;
        int hash = 0;
        ulong value = this.total;
        hash = -1640531527 + (((int)value ^ (int)(value >> 32)) + ((hash << 6) + (hash >> 2)));
        value = this.busy;
        hash = -1640531527 + (((int)value ^ (int)(value >> 32)) + ((hash << 6) + (hash >> 2)));
        return hash;
      }
      public sealed override int GetHashCode() =>
          GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      /// <summary>
      /// Two samples are equal only when both counters match exactly; the comparer is unused
      /// because both fields are integers.
      /// </summary>
      public bool CpuTimesEquals(CpuTimes that, IEqualityComparer comparer) {
        if (this == null) return that == null;
        if (that == null) return false;
        return this.busy == that.busy && this.total == that.total;
      }
      public bool Equals(object other, IEqualityComparer comparer) {
        var that = other as CpuTimes;
        return that != null && this.CpuTimesEquals(that, comparer);
      }
      public bool Equals(CpuTimes that) {
        if (this == null) return that == null;
        if (that == null) return false;
        return this.busy == that.busy && this.total == that.total;
      }
      public sealed override bool Equals(object other) {
        var that = other as CpuTimes;
        return that != null && Equals(that);
      }
    }
    [Serializable]
    public sealed class SessionSnapshot : IEquatable<SessionSnapshot>, IStructuralEquatable,
                                           IComparable<SessionSnapshot>, IComparable, IStructuralComparable {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      internal string userName;
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      internal bool isActive;
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      internal SessionLock lockState;
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      internal long lastInputTime;
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      internal long currentTime;
      /// <summary>
      /// ReadSessionSnapshot fills this from the level-1 session data; the two times are stored
      /// raw, and ActivityFromSnapshot subtracts them.
      /// </summary>
      public SessionSnapshot(
          string userName, bool isActive, SessionLock lockState, long lastInputTime, long currentTime) {
        this.userName = userName;
        this.isActive = isActive;
        this.lockState = lockState;
        this.lastInputTime = lastInputTime;
        this.currentTime = currentTime;
      }
      public string UserName2 {
        [DebuggerNonUserCode]
        get { return this.userName; }
      }
      public bool IsActive {
        [DebuggerNonUserCode]
        get { return this.isActive; }
      }
      public SessionLock Lock {
        [DebuggerNonUserCode]
        get { return this.lockState; }
      }
      public long LastInputTime2 {
        [DebuggerNonUserCode]
        get { return this.lastInputTime; }
      }
      public long CurrentTime2 {
        [DebuggerNonUserCode]
        get { return this.currentTime; }
      }
      public override string ToString() =>
          ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SessionSnapshot, string>> (
            new PrintfFormat<FSharpFunc<SessionSnapshot, string>, Unit, string, string, SessionSnapshot> (
              StringTable.Lookup(-1293266506))).Invoke (this);
      /// <summary>
      /// Field-by-field order: ordinal user name, then the active flag, lock tag, last-input time
      /// and current time. A null user name sorts before any non-null one under CompareOrdinal.
      /// </summary>
      public int CompareTo(SessionSnapshot that) {
        if (this == null) return that == null ? 0 : -1;
        if (that == null) return 1;
        IComparer genericComparer = LanguagePrimitives.GenericComparer;
        int cmp;
        cmp = string.CompareOrdinal(this.userName, that.userName);
        if (cmp != 0) return cmp;
        // Booleans map to 0 and 1, so an inactive snapshot sorts before an active one with the
        // same user name.
        cmp = (this.isActive ? 1 : 0) - (that.isActive ? 1 : 0);
        if (cmp != 0) return cmp;
        cmp = this.lockState.CompareTo(that.lockState, genericComparer);
        if (cmp != 0) return cmp;
        cmp = this.lastInputTime.CompareTo(that.lastInputTime);
        if (cmp != 0) return cmp;
        return this.currentTime.CompareTo(that.currentTime);
      }
      public int CompareTo(object other) => CompareTo((SessionSnapshot)other);
      /// <summary>
      /// Identical to CompareTo(SessionSnapshot) except that the supplied comparer is passed on to
      /// the lock comparison.
      /// </summary>
      public int CompareTo(object other, IComparer comparer) {
        var that = (SessionSnapshot)other;
        if (this == null) return that == null ? 0 : -1;
        if (that == null) return 1;
        int cmp;
        cmp = string.CompareOrdinal(this.userName, that.userName);
        if (cmp != 0) return cmp;
        cmp = (this.isActive ? 1 : 0) - (that.isActive ? 1 : 0);
        if (cmp != 0) return cmp;
        cmp = this.lockState.CompareTo(that.lockState, comparer);
        if (cmp != 0) return cmp;
        cmp = this.lastInputTime.CompareTo(that.lastInputTime);
        if (cmp != 0) return cmp;
        return this.currentTime.CompareTo(that.currentTime);
      }
      /// <summary>
      /// Hashes in reverse field order: times first, folded from 64 bits, then lock, flag and user
      /// name. A null name contributes 0.
      /// </summary>
      public int GetHashCode(IEqualityComparer comparer) {
        if (this == null) return 0;
        int hash = 0;
        long value = this.currentTime;
        hash = -1640531527 + (((int)value ^ (int)(value >> 32)) + ((hash << 6) + (hash >> 2)));
        value = this.lastInputTime;
        hash = -1640531527 + (((int)value ^ (int)(value >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (this.lockState.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((this.isActive ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((this.userName == null ? 0 : this.userName.GetHashCode ()) + ((hash << 6) + (hash >> 2)));
        return hash;
      }
      public sealed override int GetHashCode() =>
          GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      /// <summary>
      /// Structural equality with ordinal string comparison of user names; the comparer is passed
      /// only to the lock comparison.
      /// </summary>
      public bool SnapshotEquals(SessionSnapshot that, IEqualityComparer comparer) {
        if (this == null) return that == null;
        if (that == null) return false;
        return
            string.Equals(this.userName, that.userName) &&
            this.isActive == that.isActive &&
            this.lockState.LockEquals(that.lockState, comparer) &&
            this.lastInputTime == that.lastInputTime &&
            this.currentTime == that.currentTime;
      }
      public bool Equals(object other, IEqualityComparer comparer) {
        var that = other as SessionSnapshot;
        return that != null && this.SnapshotEquals(that, comparer);
      }
      /// <summary>
      /// Same rule as SnapshotEquals, with the lock compared through its own Equals.
      /// </summary>
      public bool Equals(SessionSnapshot that) {
        if (this == null) return that == null;
        if (that == null) return false;
        return
            string.Equals(this.userName, that.userName) &&
            this.isActive == that.isActive &&
            this.lockState.Equals(that.lockState) &&
            this.lastInputTime == that.lastInputTime &&
            this.currentTime == that.currentTime;
      }
      public sealed override bool Equals(object other) {
        var that = other as SessionSnapshot;
        return that != null && Equals(that);
      }
    }
    [Serializable]
    [DebuggerDisplay ("{__DebugDisplay(),nq}")]
    public sealed class SessionLock :
      IEquatable<SessionLock>, IStructuralEquatable, IComparable<SessionLock>,
      IComparable, IStructuralComparable {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      internal readonly int _tag;
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      internal static readonly SessionLock Locked = new SessionLock(0);
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      internal static readonly SessionLock Unlocked = new SessionLock(1);
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      internal static readonly SessionLock Unknown = new SessionLock(2);
      [DebuggerNonUserCode]
      internal SessionLock(int _tag) { this._tag = _tag; }
      [DebuggerNonUserCode]
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public static SessionLock Locked2 => SessionLock.Locked;
      [DebuggerNonUserCode]
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public bool IsLocked => Tag == 0;
      [DebuggerNonUserCode]
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public static SessionLock Unlocked2 => SessionLock.Unlocked;
      [DebuggerNonUserCode]
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public bool IsUnlocked => Tag == 1;
      [DebuggerNonUserCode]
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public static SessionLock Unknown2 => SessionLock.Unknown;
      [DebuggerNonUserCode]
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public bool IsUnknown => Tag == 2;
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      public int Tag => _tag;
      [SpecialName][DebuggerNonUserCode]
      internal object __DebugDisplay() =>
          ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SessionLock, string>> (
            new PrintfFormat<FSharpFunc<SessionLock, string>, Unit, string, string, string> (
              StringTable.Lookup(-1293242284))).Invoke (this);
      public override string ToString() =>
          ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SessionLock, string>> (
            new PrintfFormat<FSharpFunc<SessionLock, string>, Unit, string, string, SessionLock> (
              StringTable.Lookup(-1293266506))).Invoke (this);
      /// <summary>
      /// Returns the tag difference, so Locked sorts before Unlocked and Unlocked before Unknown;
      /// the values are at most two apart, so the subtraction cannot overflow.
      /// </summary>
      public int CompareTo(SessionLock that) {
        if (this == null) return that == null ? 0 : -1;
        if (that == null) return 1;
        if (this._tag == that._tag) return 0;
        return this._tag - that._tag;
      }
      public int CompareTo(object other) => CompareTo((SessionLock)other);
      public int CompareTo(object other, IComparer comparer) => CompareTo((SessionLock)other);
      /// <summary>
      /// The hash is the tag itself: 0, 1 or 2.
      /// </summary>
      public int GetHashCode(IEqualityComparer comparer) {
        if (this == null) return 0;
        return _tag;
      }
      public sealed override int GetHashCode() =>
          GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      public bool LockEquals(SessionLock that, IEqualityComparer comparer) {
        if (this == null) return that == null;
        if (that == null) return false;
        return this._tag == that._tag;
      }
      public bool Equals(object other, IEqualityComparer comparer) {
        var that = other as SessionLock;
        return that != null && this.LockEquals(that, comparer);
      }
      public bool Equals(SessionLock that) {
        if (this == null) return that == null;
        if (that == null) return false;
        return this._tag == that._tag;
      }
      public sealed override bool Equals(object other) {
        var that = other as SessionLock;
        return that != null && Equals(that);
      }
    }
    /// <summary>
    /// P/Invoke declarations for the Windows system-time, last-input, tick-count and Terminal
    /// Services session APIs that the Windows readers call.
    /// </summary>
    internal static class WindowsNative {
      /// <summary>
      /// Fills three cumulative counters; CreateCpuTimes derives total as kernel plus user and busy
      /// as total minus idle.
      /// </summary>
      [DllImport ("kernel32.dll", EntryPoint = "GetSystemTimes", SetLastError = true)]
      internal static extern bool GetSystemTimes(
          ref ulong idleTime, ref ulong kernelTime, ref ulong userTime);
      /// <summary>
      /// The struct's cbSize must be set before the call; ReadUserActivity does this with
      /// Marshal.SizeOf.
      /// </summary>
      [DllImport ("user32.dll", EntryPoint = "GetLastInputInfo")]
      internal static extern bool GetLastInputInfo(ref LASTINPUTINFO info);
      /// <summary>
      /// A 64-bit millisecond tick count; IdleTimeFromTicks uses only its low 32 bits to match the
      /// 32-bit dwTime.
      /// </summary>
      [DllImport ("kernel32.dll", EntryPoint = "GetTickCount64")]
      internal static extern ulong GetTickCount64();
      [DllImport ("kernel32.dll", EntryPoint = "ProcessIdToSessionId", SetLastError = true)]
      internal static extern bool ProcessIdToSessionId(uint processId, ref uint sessionId);
      [DllImport ("wtsapi32.dll", EntryPoint = "WTSEnumerateSessionsW", SetLastError = true)]
      internal static extern bool WTSEnumerateSessionsW(
          nint serverHandle, int reserved,
          int version, ref nint sessionsPtr, ref int sessionCount);
      /// <summary>
      /// On success the function allocates the buffer, which must be released with WTSFreeMemory;
      /// ReadSessionSnapshot does this in a finally block.
      /// </summary>
      [DllImport ("wtsapi32.dll", EntryPoint = "WTSQuerySessionInformationW", SetLastError = true)]
      internal static extern bool WTSQuerySessionInformationW(
          nint serverHandle, int sessionId, int wtsInfoClass,
          ref nint buffer, ref int bytesReturned);
      /// <summary>
      /// Releases memory returned by the session query functions; it is called only after the data
      /// has been copied into a managed struct.
      /// </summary>
      [DllImport ("wtsapi32.dll", EntryPoint = "WTSFreeMemory")]
      internal static extern void WTSFreeMemory(nint memory);
      [DllImport ("kernel32.dll", EntryPoint = "WTSGetActiveConsoleSessionId")]
      internal static extern uint WTSGetActiveConsoleSessionId();
      [Serializable]
      internal struct LASTINPUTINFO : IEquatable<LASTINPUTINFO>, IStructuralEquatable,
                                       IComparable<LASTINPUTINFO>, IComparable, IStructuralComparable {
        internal uint cbSize;
        internal uint dwTime;
        public int CompareTo(LASTINPUTINFO that) {
          int cmp = this.cbSize.CompareTo(that.cbSize);
          if (cmp != 0) return cmp;
          return this.dwTime.CompareTo(that.dwTime);
        }
        public int CompareTo(object other) => CompareTo((LASTINPUTINFO)other);
        public int CompareTo(object other, IComparer comparer) => CompareTo((LASTINPUTINFO)other);
        public int GetHashCode(IEqualityComparer comparer) {
          int hash = 0;
          hash = -1640531527 + ((int)this.dwTime + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + ((int)this.cbSize + ((hash << 6) + (hash >> 2)));
          return hash;
        }
        public override int GetHashCode() =>
            GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        internal bool LastInputInfoEquals(LASTINPUTINFO that, IEqualityComparer comparer) {
          return this.cbSize == that.cbSize && this.dwTime == that.dwTime;
        }
        public bool Equals(object other, IEqualityComparer comparer) {
          return other is LASTINPUTINFO that && this.LastInputInfoEquals(that, comparer);
        }
        public bool Equals(LASTINPUTINFO that) {
          return this.cbSize == that.cbSize && this.dwTime == that.dwTime;
        }
        public override bool Equals(object other) {
          return (other is LASTINPUTINFO && this.Equals((LASTINPUTINFO)other));
        }
      }
      [Serializable]
      internal struct WTSINFOEX : IEquatable<WTSINFOEX>, IStructuralEquatable,
                                  IComparable<WTSINFOEX>, IComparable, IStructuralComparable {
        internal int Level;
        internal WTSINFOEX_LEVEL1 Data;
        public int CompareTo(WTSINFOEX that) {
          int cmp = this.Level.CompareTo(that.Level);
          if (cmp != 0) return cmp;
          return this.Data.CompareTo(that.Data, LanguagePrimitives.GenericComparer);
        }
        public int CompareTo(object other) => CompareTo((WTSINFOEX)other);
        public int CompareTo(object other, IComparer comparer) {
          var that = (WTSINFOEX)other;
          int cmp = this.Level.CompareTo(that.Level);
          if (cmp != 0) return cmp;
          return this.Data.CompareTo(that.Data, comparer);
        }
        public int GetHashCode(IEqualityComparer comparer) {
          int hash = 0;
          hash = -1640531527 + (this.Data.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (this.Level + ((hash << 6) + (hash >> 2)));
          return hash;
        }
        public override int GetHashCode() =>
            GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        internal bool WtsInfoExEquals(WTSINFOEX that, IEqualityComparer comparer) {
          return this.Level == that.Level && this.Data.WtsInfoLevel1Equals(that.Data, comparer);
        }
        public bool Equals(object other, IEqualityComparer comparer) {
          return other is WTSINFOEX that && this.WtsInfoExEquals(that, comparer);
        }
        public bool Equals(WTSINFOEX that) {
          return this.Level == that.Level && this.Data.Equals(that.Data);
        }
        public override bool Equals(object other) {
          return (other is WTSINFOEX && this.Equals((WTSINFOEX)other));
        }
      }
      [Serializable]
      [StructLayout (LayoutKind.Sequential, CharSet = CharSet.Unicode)]
      internal struct WTSINFOEX_LEVEL1 : IEquatable<WTSINFOEX_LEVEL1>, IStructuralEquatable,
                                          IComparable<WTSINFOEX_LEVEL1>, IComparable, IStructuralComparable {
        internal int SessionId;
        internal int SessionState;
        internal int SessionFlags;
        /// <summary>
        /// Strings are inline character arrays of fixed length in the native struct; SizeConst
        /// counts characters, and the marshaller stops at the terminator when copying them out.
        /// </summary>
        [MarshalAs (UnmanagedType.ByValTStr, SizeConst = 33)]
        internal string WinStationName;
        [MarshalAs (UnmanagedType.ByValTStr, SizeConst = 21)]
        internal string UserName;
        [MarshalAs (UnmanagedType.ByValTStr, SizeConst = 18)]
        internal string DomainName;
        internal long LogonTime;
        internal long ConnectTime;
        internal long DisconnectTime;
        internal long LastInputTime;
        internal long CurrentTime;
        internal uint IncomingBytes;
        internal uint OutgoingBytes;
        internal uint IncomingFrames;
        internal uint OutgoingFrames;
        internal uint IncomingCompressedBytes;
        internal uint OutgoingCompressedBytes;
        /// <summary>
        /// Orders by every field in declaration order, with strings compared ordinally; the
        /// supplied comparer is ignored in the overload below.
        /// </summary>
        public int CompareTo(WTSINFOEX_LEVEL1 that) {
          int cmp;
          cmp = this.SessionId.CompareTo(that.SessionId);
          if (cmp != 0) return cmp;
          cmp = this.SessionState.CompareTo(that.SessionState);
          if (cmp != 0) return cmp;
          cmp = this.SessionFlags.CompareTo(that.SessionFlags);
          if (cmp != 0) return cmp;
          cmp = string.CompareOrdinal(this.WinStationName, that.WinStationName);
          if (cmp != 0) return cmp;
          cmp = string.CompareOrdinal(this.UserName, that.UserName);
          if (cmp != 0) return cmp;
          cmp = string.CompareOrdinal(this.DomainName, that.DomainName);
          if (cmp != 0) return cmp;
          cmp = this.LogonTime.CompareTo(that.LogonTime);
          if (cmp != 0) return cmp;
          cmp = this.ConnectTime.CompareTo(that.ConnectTime);
          if (cmp != 0) return cmp;
          cmp = this.DisconnectTime.CompareTo(that.DisconnectTime);
          if (cmp != 0) return cmp;
          cmp = this.LastInputTime.CompareTo(that.LastInputTime);
          if (cmp != 0) return cmp;
          cmp = this.CurrentTime.CompareTo(that.CurrentTime);
          if (cmp != 0) return cmp;
          cmp = this.IncomingBytes.CompareTo(that.IncomingBytes);
          if (cmp != 0) return cmp;
          cmp = this.OutgoingBytes.CompareTo(that.OutgoingBytes);
          if (cmp != 0) return cmp;
          cmp = this.IncomingFrames.CompareTo(that.IncomingFrames);
          if (cmp != 0) return cmp;
          cmp = this.OutgoingFrames.CompareTo(that.OutgoingFrames);
          if (cmp != 0) return cmp;
          cmp = this.IncomingCompressedBytes.CompareTo(that.IncomingCompressedBytes);
          if (cmp != 0) return cmp;
          return this.OutgoingCompressedBytes.CompareTo(that.OutgoingCompressedBytes);
        }
        public int CompareTo(object other) => CompareTo((WTSINFOEX_LEVEL1)other);
        public int CompareTo(object other, IComparer comparer) => CompareTo((WTSINFOEX_LEVEL1)other);
        /// <summary>
        /// Combines all fields in reverse declaration order; uint fields are cast to int unchanged
        /// bit for bit, and 64-bit times are folded by XOR of their halves.
        /// </summary>
        public int GetHashCode(IEqualityComparer comparer) {
          int hash = 0;
          hash = -1640531527 + ((int)this.OutgoingCompressedBytes + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + ((int)this.IncomingCompressedBytes + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + ((int)this.OutgoingFrames + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + ((int)this.IncomingFrames + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + ((int)this.OutgoingBytes + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + ((int)this.IncomingBytes + ((hash << 6) + (hash >> 2)));
          long value = this.CurrentTime;
          hash = -1640531527 + (((int)value ^ (int)(value >> 32)) + ((hash << 6) + (hash >> 2)));
          value = this.LastInputTime;
          hash = -1640531527 + (((int)value ^ (int)(value >> 32)) + ((hash << 6) + (hash >> 2)));
          value = this.DisconnectTime;
          hash = -1640531527 + (((int)value ^ (int)(value >> 32)) + ((hash << 6) + (hash >> 2)));
          value = this.ConnectTime;
          hash = -1640531527 + (((int)value ^ (int)(value >> 32)) + ((hash << 6) + (hash >> 2)));
          value = this.LogonTime;
          hash = -1640531527 + (((int)value ^ (int)(value >> 32)) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + ((this.DomainName == null ? 0 : this.DomainName.GetHashCode ()) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + ((this.UserName == null ? 0 : this.UserName.GetHashCode ()) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + ((this.WinStationName == null ? 0 : this.WinStationName.GetHashCode ()) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (this.SessionFlags + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (this.SessionState + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (this.SessionId + ((hash << 6) + (hash >> 2)));
          return hash;
        }
        public override int GetHashCode() =>
            GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        /// <summary>
        /// The supplied comparer is ignored; this delegates to the field-by-field Equals.
        /// </summary>
        internal bool WtsInfoLevel1Equals(WTSINFOEX_LEVEL1 that, IEqualityComparer comparer) {
          return Equals(that);
        }
        public bool Equals(object other, IEqualityComparer comparer) {
          return other is WTSINFOEX_LEVEL1 that && this.WtsInfoLevel1Equals(that, comparer);
        }
        public bool Equals(WTSINFOEX_LEVEL1 that) {
          return
              this.SessionId == that.SessionId &&
              this.SessionState == that.SessionState &&
              this.SessionFlags == that.SessionFlags &&
              string.Equals(this.WinStationName, that.WinStationName) &&
              string.Equals(this.UserName, that.UserName) &&
              string.Equals(this.DomainName, that.DomainName) &&
              this.LogonTime == that.LogonTime &&
              this.ConnectTime == that.ConnectTime &&
              this.DisconnectTime == that.DisconnectTime &&
              this.LastInputTime == that.LastInputTime &&
              this.CurrentTime == that.CurrentTime &&
              this.IncomingBytes == that.IncomingBytes &&
              this.OutgoingBytes == that.OutgoingBytes &&
              this.IncomingFrames == that.IncomingFrames &&
              this.OutgoingFrames == that.OutgoingFrames &&
              this.IncomingCompressedBytes == that.IncomingCompressedBytes &&
              this.OutgoingCompressedBytes == that.OutgoingCompressedBytes;
        }
        public override bool Equals(object other) {
          return (other is WTSINFOEX_LEVEL1 && this.Equals((WTSINFOEX_LEVEL1)other));
        }
      }
      [Serializable]
      internal struct WTS_SESSION_INFO : IEquatable<WTS_SESSION_INFO>, IStructuralEquatable,
                                         IComparable<WTS_SESSION_INFO>, IComparable, IStructuralComparable {
        internal int SessionId;
        internal nint pWinStationName;
        internal int State;
        public int CompareTo(WTS_SESSION_INFO that) {
          int cmp;
          cmp = this.SessionId.CompareTo(that.SessionId);
          if (cmp != 0) return cmp;
          // Pointers are compared by address, not by the text they point to.
          cmp = this.pWinStationName.CompareTo(that.pWinStationName);
          if (cmp != 0) return cmp;
          return this.State.CompareTo(that.State);
        }
        public int CompareTo(object other) => CompareTo((WTS_SESSION_INFO)other);
        public int CompareTo(object other, IComparer comparer) => CompareTo((WTS_SESSION_INFO)other);
        public int GetHashCode(IEqualityComparer comparer) {
          int hash = 0;
          hash = -1640531527 + (this.State + ((hash << 6) + (hash >> 2)));
          // Only the low 32 bits of the pointer enter the hash, so on 64-bit processes different
          // addresses can collide.
          hash = -1640531527 + ((int)(ulong)(nuint)this.pWinStationName + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (this.SessionId + ((hash << 6) + (hash >> 2)));
          return hash;
        }
        public override int GetHashCode() =>
            GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        internal bool WtsSessionInfoEquals(WTS_SESSION_INFO that, IEqualityComparer comparer) {
          return this.SessionId == that.SessionId &&
                 this.pWinStationName == that.pWinStationName &&
                 this.State == that.State;
        }
        public bool Equals(object other, IEqualityComparer comparer) {
          return other is WTS_SESSION_INFO that && this.WtsSessionInfoEquals(that, comparer);
        }
        public bool Equals(WTS_SESSION_INFO that) {
          return this.SessionId == that.SessionId &&
                 this.pWinStationName == that.pWinStationName &&
                 this.State == that.State;
        }
        public override bool Equals(object other) {
          return (other is WTS_SESSION_INFO && this.Equals((WTS_SESSION_INFO)other));
        }
      }
    }
    /// <summary>
    /// P/Invoke declarations for Mach host statistics, used by ReadMacCpuTimes.
    /// </summary>
    internal static class MachNative {
      [DllImport ("libSystem.dylib", EntryPoint = "mach_host_self")]
      internal static extern uint mach_host_self();

      [DllImport ("libSystem.dylib", EntryPoint = "mach_task_self")]
      internal static extern uint mach_task_self();

      [DllImport ("libSystem.dylib", EntryPoint = "mach_port_deallocate")]
      internal static extern int mach_port_deallocate(uint task, uint name);

      /// <summary>
      /// Fills info with up to count ints and returns zero on success; count is passed by
      /// reference.
      /// </summary>
      [DllImport ("libSystem.dylib", EntryPoint = "host_statistics")]
      internal static extern int host_statistics(
          uint host,
          int flavor,
          int[] info,
          ref uint count);
    }
    /// <summary>
    /// Maps a raw session flag value to SessionLock: 0 is Locked, 1 is Unlocked, and every other
    /// value, negatives included, is Unknown.
    /// </summary>
    internal static SessionLock LockFromState(int state) {
      switch (state) {
      case 0: return SessionLock.Locked2;
      case 1: return SessionLock.Unlocked2;
      default: return SessionLock.Unknown2;
      }
    }
    /// <summary>
    /// Turns one session snapshot into an activity reading, or None when the session has no user,
    /// which lets List.choose drop userless sessions. The checks run in order and the first one
    /// that matches decides the result.
    /// </summary>
    internal static FSharpOption<UserActivity> ActivityFromSnapshot(
        SessionSnapshot snapshot) {
      // Both a null and an empty name give None, so sessions without a user never count.
      if (string.IsNullOrEmpty(snapshot.userName)) return null;
      if (snapshot.isActive ||
          snapshot.lockState.LockEquals(SessionLock.Locked2, LanguagePrimitives.GenericEqualityComparer))
        return FSharpOption<UserActivity>.Some(UserActivity.Inactive2);
      // An idle time is produced only when lastInputTime is positive and not later than
      // currentTime; e.g. 5,000,000 and 5,600,000 give 600,000 ticks, which is 60 ms. Any other
      // case falls through to Active2.
      if (snapshot.lastInputTime > 0L && snapshot.currentTime >= snapshot.lastInputTime)
        return FSharpOption<UserActivity>.Some(UserActivity.CreateIdle(
                 TimeSpan.FromTicks(snapshot.currentTime - snapshot.lastInputTime)));
      return FSharpOption<UserActivity>.Some(UserActivity.Active2);
    }
    internal static bool IsUnsupportedState(int state) =>
        state != 6 &&
        state != 8 &&
        state != 9;
    /// <summary>
    /// Percentage of busy time between two samples of the same counter source, passed earlier then
    /// later. It returns None when total has not grown or busy has gone backwards, which also
    /// covers a zero interval and prevents dividing by zero.
    /// </summary>
    public static FSharpOption<double> CpuUsagePercent(
        CpuTimes earlier,
        CpuTimes later) {
      if (later.total <= earlier.total || later.busy < earlier.busy) return null;
      // The guard above keeps both unsigned differences non-negative before they are converted to
      // double.
      double total = later.total - earlier.total;
      double busy = later.busy - earlier.busy;
      // Example: earlier (busy 100, total 1000) and later (busy 400, total 2000) give 300 / 1000 *
      // 100 = 30. Math.Min caps the result at 100 if busy grew faster than total.
      return FSharpOption<double>.Some(Math.Min(100.0, busy / total * 100.0));
    }
    /// <summary>
    /// Splits a line on spaces, dropping runs of blanks, and accepts it only when the first token
    /// equals the label taken from StringTable and at least four more tokens follow.
    /// </summary>
    internal static FSharpOption<CpuTimes> ParseCpuLine(string line) {
      string[] parts = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
      // Requiring five tokens guarantees ParseCpuTimes at least four fields, enough for the index
      // 3 it reads.
      if (parts.Length < 5 || !string.Equals(parts[0], StringTable.Lookup(-1293263443))) return null;
      return ParseCpuTimes(parts, null);
    }
    /// <summary>
    /// Example: idle 600, kernel 800, user 200 give total 1000 and busy 400. A zero total, or idle
    /// larger than total, gives None, which keeps total minus idle from wrapping below zero.
    /// </summary>
    internal static FSharpOption<CpuTimes> CreateCpuTimes(ulong idle, ulong kernel, ulong user) {
      ulong total = kernel + user;
      if (total == 0uL || idle > total) return null;
      return FSharpOption<CpuTimes>.Some(new CpuTimes(total - idle, total));
    }
    /// <summary>
    /// Sums four unsigned counters as ulong, so the sum cannot overflow 32 bits; busy is everything
    /// except idle. Example: user 10, system 20, idle 60, nice 10 give total 100 and busy 40. A
    /// zero total gives None.
    /// </summary>
    internal static FSharpOption<CpuTimes> CreateCpuTimesFromParts(uint user, uint system, uint idle, uint nice) {
      ulong total = user + (ulong)system + idle + nice;
      if (total == 0uL) return null;
      return FSharpOption<CpuTimes>.Some(new CpuTimes(total - idle, total));
    }
    /// <summary>
    /// Both operands are 32-bit and the subtraction wraps, so the elapsed time stays right across a
    /// rollover of the low 32 bits. Example: low ticks 5 and lastInput 4294967290 give 11 ms.
    /// </summary>
    internal static TimeSpan IdleTimeFromTicks(ulong tickCount, uint lastInput) {
      uint elapsed = (uint)(tickCount & 4294967295uL) - lastInput;
      return TimeSpan.FromMilliseconds((double)elapsed);
    }
    /// <summary>
    /// Negative values give None. Otherwise the value is divided by 100 with integer truncation and
    /// used as TimeSpan ticks; e.g. 1,000,000,000 becomes 10,000,000 ticks, which is one second.
    /// </summary>
    internal static FSharpOption<TimeSpan> FromHundredNanoseconds(long value) {
      if (value < 0L) return null;
      return FSharpOption<TimeSpan>.Some(TimeSpan.FromTicks(value / 100L));
    }
    /// <summary>
    /// A failed native call gives None; on success CreateCpuTimes can still give None for a zero
    /// total or inconsistent counters.
    /// </summary>
    internal static FSharpOption<CpuTimes> ReadWindowsCpuTimes() {
      ulong idle = 0uL;
      ulong kernel = 0uL;
      ulong user = 0uL;
      if (WindowsNative.GetSystemTimes(ref idle, ref kernel, ref user))
        return CreateCpuTimes(idle, kernel, user);
      return null;
    }
    /// <summary>
    /// Queries one session's extended information with info class 25 and the server handle zero. It
    /// returns None when the call fails or the data is not level 1, and otherwise copies the name,
    /// state, flags and times into a SessionSnapshot.
    /// </summary>
    internal static FSharpOption<SessionSnapshot> ReadSessionSnapshot(int sessionId) {
      nint buffer = IntPtr.Zero;
      int bytesReturned = 0;
      if (!WindowsNative.WTSQuerySessionInformationW(IntPtr.Zero, sessionId, 25, ref buffer, ref bytesReturned))
        return null;
      try {
        // PtrToStructure copies the native data into a managed struct, strings included, so
        // nothing read here depends on the buffer after the finally block frees it.
        var info = Marshal.PtrToStructure<WindowsNative.WTSINFOEX>(buffer);
        if (info.Level != 1) return null;
        // The session counts as active when SessionState is 4; SessionFlags is turned into a lock
        // state by LockFromState.
        return FSharpOption<SessionSnapshot>.Some(new SessionSnapshot(
            info.Data.UserName,
            info.Data.SessionState == 4,
            LockFromState(info.Data.SessionFlags),
            info.Data.LastInputTime,
            info.Data.CurrentTime));
      } finally {
        // The buffer is freed on every path once the query has succeeded, including the early
        // return for a wrong level.
        WindowsNative.WTSFreeMemory(buffer);
      }
    }
    /// <summary>
    /// Finds the session of the current process. In session 0 it takes snapshots of the sessions
    /// through ReadSessionSnapshots, maps each through ActivityFromSnapshot and summarizes them. In
    /// any other session it measures idle time from the last input. Failure of any native step
    /// gives Unknown2.
    /// </summary>
    internal static UserActivity ReadUserActivity() {
      uint sessionId = 0u;
      if (!WindowsNative.ProcessIdToSessionId((uint)Environment.ProcessId, ref sessionId))
        return UserActivity.Unknown2;
      // When the snapshots cannot be read the result is Unknown2. Userless sessions are dropped by
      // Choose, and if nothing usable remains SummarizeActivities returns Inactive2.
      if (sessionId == 0u) {
        var snapshots = ReadSessionSnapshots();
        if (snapshots == null) return UserActivity.Unknown2;
        return SummarizeActivities(ListModule.Choose<SessionSnapshot, UserActivity>(
            SnapshotActivityMapper.Instance, snapshots.Value));
      }
      WindowsNative.LASTINPUTINFO info = default;
      // GetLastInputInfo requires cbSize to hold the struct size before the call.
      info.cbSize = (uint)Marshal.SizeOf<WindowsNative.LASTINPUTINFO>();
      if (WindowsNative.GetLastInputInfo(ref info))
        return UserActivity.CreateIdle(IdleTimeFromTicks(WindowsNative.GetTickCount64(), info.dwTime));
      return UserActivity.Unknown2;
    }
    /// <summary>
    /// Requests host statistics with flavor 3 into a four-int buffer and passes the four values to
    /// CreateCpuTimesFromParts in the order user, system, idle, nice. A non-zero return gives None.
    /// </summary>
    internal static FSharpOption<CpuTimes> ReadMacCpuTimes() {
      uint host = MachNative.mach_host_self();
      try {
        int[] info = new int[4];
        uint count = 4u;
        if (MachNative.host_statistics(host, 3, info, ref count) == 0)
          return CreateCpuTimesFromParts((uint)info[0], (uint)info[1], (uint)info[2], (uint)info[3]);
        return null;
      } finally {
        // The host port from mach_host_self is released on every path, including when
        // host_statistics fails or throws.
        MachNative.mach_port_deallocate(MachNative.mach_task_self(), host);
      }
    }
    /// <summary>
    /// Looks up an IOKit service by a name from StringTable, reads a registry property whose key
    /// also comes from StringTable, and converts the number through FromHundredNanoseconds. A
    /// missing service, a missing property or a non-numeric value gives None.
    /// </summary>
    internal static FSharpOption<TimeSpan> ReadLinuxIdleTime() {
      uint service = Power.MacPowerNative.IOServiceGetMatchingService(
          0u, Power.MacPowerNative.IOServiceMatching(StringTable.Lookup(-1293349620)));
      // A zero service handle means no match; the return leaves before the try, so nothing needs
      // releasing yet.
      if (service == 0u) return null;
      try {
        // The key string is owned here and released in the matching finally block.
        nint key = Power.MacPowerNative.CFStringCreateWithCString(
            IntPtr.Zero, StringTable.Lookup(-1293349534), 134217984u);
        try {
          nint property = Power.MacPowerNative.IORegistryEntryCreateCFProperty(service, key, IntPtr.Zero, 0u);
          // The property is created only on success; a zero handle gives None, and the outer
          // finally blocks still release the key and the service.
          if (property == IntPtr.Zero) return null;
          try {
            // The property is released in the innermost finally, after its value has been read
            // out.
            FSharpOption<long> value = Power.MacPowerNative.ReadCFNumberAsLong(property);
            if (value == null) return null;
            return FromHundredNanoseconds(value.Value);
          } finally {
            Power.MacPowerNative.CFRelease(property);
          }
        } finally {
          Power.MacPowerNative.CFRelease(key);
        }
      } finally {
        // The nested finally blocks release in the reverse order of acquisition: property, then
        // key, then service.
        Power.MacPowerNative.IOObjectRelease(service);
      }
    }
    /// <summary>
    /// Wraps ReadLinuxIdleTime as an activity reading: a measured idle time becomes Idle, and None
    /// becomes Unknown2.
    /// </summary>
    internal static UserActivity ReadIdleFallback() {
      var idle = ReadLinuxIdleTime();
      if (idle == null) return UserActivity.Unknown2;
      return UserActivity.CreateIdle(idle.Value);
    }
    /// <summary>
    /// Invokes a unit function, passing null because F# represents unit as null, and turns any
    /// exception into None. The unit argument is ignored.
    /// </summary>
    internal static FSharpOption<T> TryOrNull<T>(FSharpFunc<Unit, FSharpOption<T>> read, Unit unit) {
      try { return read.Invoke (null); }
      catch (Exception) { return null; }
    }
    /// <summary>
    /// Same pattern as TryOrNull for activity readers: any exception yields Unknown2.
    /// </summary>
    internal static UserActivity TryOrUnknown(FSharpFunc<Unit, UserActivity> read, Unit unit) {
      try { return read.Invoke (null); }
      catch (Exception) { return UserActivity.Unknown2; }
    }
    /// <summary>
    /// Chooses every reader function once, from the OS this process runs on; after that the Reader
    /// never checks the platform again. Power and battery use the shared Power readers on every
    /// platform and are not wrapped in a catch here.
    /// </summary>
    public static Reader CreateReader() {
      bool isWindows = RuntimeInformation.IsOSPlatform (OSPlatform.Windows);
      bool isMac = RuntimeInformation.IsOSPlatform (OSPlatform.OSX);
      bool isLinux = RuntimeInformation.IsOSPlatform (OSPlatform.Linux);
      FSharpFunc<Unit, Power.PowerSource> powerSource = PowerSourceReader.Instance;
      FSharpFunc<Unit, FSharpOption<double>> batteryLevel = BatteryLevelReader.Instance;
      FSharpFunc<Unit, UserActivity> activity;
      // Windows uses the session and last-input path, macOS uses the IOKit idle-time fallback, and
      // every other OS, Linux included, always reports Unknown2.
      if (isWindows)
        activity = new SafeActivityReader(ActivityReader.Instance);
      else if (isMac)
        activity = new SafeTimerActivityReader(TimerActivityReader.Instance);
      else
        activity = UnknownActivityReader.Instance;
      FSharpFunc<Unit, FSharpOption<CpuTimes>> cpuTimes;
      // Each platform reader is wrapped so that an exception becomes None; an OS not listed gets
      // NoCpuReader, which always returns None.
      if (isWindows)
        cpuTimes = new SafeWindowsCpuReader(CpuTimesReader.Instance);
      else if (isMac)
        cpuTimes = new SafeMacCpuReader(MacCpuReader.Instance);
      else if (isLinux)
        cpuTimes = new SafeLinuxCpuReader(LinuxCpuReader.Instance);
      else
        cpuTimes = NoCpuReader.Instance;
      return new Reader(powerSource, batteryLevel, activity, cpuTimes);
    }
    /// <summary>
    /// Parses counter fields from a split line: the first element (the label) is dropped, at most
    /// eight fields are kept, and all of them must parse as ulong or the result is None. Idle is
    /// field 3 plus field 4 when present, total is the sum of the kept fields, and busy is total
    /// minus idle. The caller must supply at least four numeric fields after the label, or the
    /// index 3 read throws.
    /// </summary>
    internal static FSharpOption<CpuTimes> ParseCpuTimes(string[] parts, Unit unit) {
      const int columns = 8;
      int restLength = parts.Length - 1;
      string[] rest;
      if (restLength <= 0) {
        rest = Array.Empty<string>();
      } else {
        rest = new string[restLength];
        Array.Copy(parts, 1, rest, 0, restLength);
      }
      // Fields past the eighth are ignored, so their values count neither toward total nor toward
      // idle.
      var fields = ArrayModule.Truncate(columns, rest);
      var parsed = new FSharpOption<ulong>[fields.Length];
      for (int i = 0; i < parsed.Length; i++) {
        ulong value = 0uL;
        // ulong.TryParse rejects negative numbers and values above ulong's range, so either one
        // turns the whole line into None.
        parsed[i] = ulong.TryParse(fields[i], out value) ? FSharpOption<ulong>.Some(value) : null;
      }
      var hasEmpty = false;
      int index = 0;
      // Stops at the first field that failed to parse; a single failure rejects the whole line.
      while (!hasEmpty && index < parsed.Length) {
        hasEmpty = parsed[index] == null;
        ++index;
      }
      if (hasEmpty) return null;
      var values = new ulong[parsed.Length];
      for (int i = 0; i < values.Length; i++) {
        values[i] = parsed[i].Value;
      }
      // Example: fields 10 0 5 80 5 give idle 80 + 5 = 85. Both idle fields are also part of
      // total, so total minus idle cannot go below zero.
      ulong idle = values[3] + (values.Length > 4 ? values[4] : 0uL);
      ulong total = 0uL;
      for (int i = 0; i < values.Length; i++) {
        // The checked sum throws OverflowException if the counters exceed ulong's range; nothing
        // here catches it.
        total = checked(total + values[i]);
      }
      // Continuing the example: total 100 and idle 85 give CpuTimes(busy 15, total 100).
      return FSharpOption<CpuTimes>.Some(new CpuTimes(total - idle, total));
    }
    [Serializable]
    internal sealed class IdleDurationSelector : FSharpFunc<UserActivity, FSharpOption<TimeSpan>> {
      [DebuggerNonUserCode]
      internal IdleDurationSelector() { }
      internal static readonly IdleDurationSelector Instance = new IdleDurationSelector();
      public override FSharpOption<TimeSpan> Invoke(UserActivity activity) {
        if (activity.Tag == 0) {
          var idle = (UserActivity.Idle)activity;
          return FSharpOption<TimeSpan>.Some(idle.item);
        }
        return null;
      }
    }
    [Serializable]
    internal sealed class SnapshotPresenceTest : FSharpFunc<FSharpOption<SessionSnapshot>, bool> {
      [DebuggerNonUserCode]
      internal SnapshotPresenceTest() { }
      internal static readonly SnapshotPresenceTest Instance = new SnapshotPresenceTest();
      public override bool Invoke(FSharpOption<SessionSnapshot> snapshot) => snapshot != null;
    }
    [Serializable]
    internal sealed class OptionIdentity : FSharpFunc<FSharpOption<SessionSnapshot>, FSharpOption<SessionSnapshot>> {
      [DebuggerNonUserCode]
      internal OptionIdentity() { }
      internal static readonly OptionIdentity Instance = new OptionIdentity();
      public override FSharpOption<SessionSnapshot> Invoke(FSharpOption<SessionSnapshot> snapshot) => snapshot;
    }
    [Serializable]
    internal sealed class SnapshotActivityMapper : FSharpFunc<SessionSnapshot, FSharpOption<UserActivity>> {
      [DebuggerNonUserCode]
      internal SnapshotActivityMapper() { }
      internal static readonly SnapshotActivityMapper Instance = new SnapshotActivityMapper();
      public override FSharpOption<UserActivity> Invoke(SessionSnapshot snapshot) =>
          Signals.ActivityFromSnapshot(snapshot);
    }
    [Serializable]
    internal sealed class PowerSourceReader : FSharpFunc<Unit, Power.PowerSource> {
      [DebuggerNonUserCode]
      internal PowerSourceReader() { }
      internal static readonly PowerSourceReader Instance = new PowerSourceReader();
      public override Power.PowerSource Invoke(Unit unit) => Power.GetPowerSource();
    }
    [Serializable]
    internal sealed class BatteryLevelReader : FSharpFunc<Unit, FSharpOption<double>> {
      [DebuggerNonUserCode]
      internal BatteryLevelReader() { }
      internal static readonly BatteryLevelReader Instance = new BatteryLevelReader();
      public override FSharpOption<double> Invoke(Unit unit) => Power.GetBatteryPercent();
    }
    [Serializable]
    internal sealed class ActivityReader : FSharpFunc<Unit, UserActivity> {
      [DebuggerNonUserCode]
      internal ActivityReader() { }
      internal static readonly ActivityReader Instance = new ActivityReader();
      public override UserActivity Invoke(Unit unit) => Signals.ReadUserActivity();
    }
    [Serializable]
    internal sealed class SafeActivityReader : FSharpFunc<Unit, UserActivity> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<Unit, UserActivity> read;
      [DebuggerNonUserCode]
      internal SafeActivityReader(FSharpFunc<Unit, UserActivity> read) { this.read = read; }
      public override UserActivity Invoke(Unit unit) {
        try { return read.Invoke (null); }
        catch (Exception) { return UserActivity.Unknown2; }
      }
    }
    [Serializable]
    internal sealed class TimerActivityReader : FSharpFunc<Unit, UserActivity> {
      [DebuggerNonUserCode]
      internal TimerActivityReader() { }
      internal static readonly TimerActivityReader Instance = new TimerActivityReader();
      public override UserActivity Invoke(Unit unit) => Signals.ReadIdleFallback();
    }
    [Serializable]
    internal sealed class SafeTimerActivityReader : FSharpFunc<Unit, UserActivity> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<Unit, UserActivity> read;
      [DebuggerNonUserCode]
      internal SafeTimerActivityReader(FSharpFunc<Unit, UserActivity> read) { this.read = read; }
      public override UserActivity Invoke(Unit unit) {
        try { return read.Invoke (null); }
        catch (Exception) { return UserActivity.Unknown2; }
      }
    }
    [Serializable]
    internal sealed class UnknownActivityReader : FSharpFunc<Unit, UserActivity> {
      [DebuggerNonUserCode]
      internal UnknownActivityReader() { }
      internal static readonly UnknownActivityReader Instance = new UnknownActivityReader();
      public override UserActivity Invoke(Unit unit) => UserActivity.Unknown2;
    }
    [Serializable]
    internal sealed class CpuTimesReader : FSharpFunc<Unit, FSharpOption<CpuTimes>> {
      [DebuggerNonUserCode]
      internal CpuTimesReader() { }
      internal static readonly CpuTimesReader Instance = new CpuTimesReader();
      public override FSharpOption<CpuTimes> Invoke(Unit unit) => Signals.ReadWindowsCpuTimes();
    }
    [Serializable]
    internal sealed class SafeWindowsCpuReader : FSharpFunc<Unit, FSharpOption<CpuTimes>> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<Unit, FSharpOption<CpuTimes>> read;
      [DebuggerNonUserCode]
      internal SafeWindowsCpuReader(FSharpFunc<Unit, FSharpOption<CpuTimes>> read) { this.read = read; }
      public override FSharpOption<CpuTimes> Invoke(Unit unit) {
        try { return read.Invoke (null); }
        catch (Exception) { return null; }
      }
    }
    [Serializable]
    internal sealed class SafeMacCpuReader : FSharpFunc<Unit, FSharpOption<CpuTimes>> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<Unit, FSharpOption<CpuTimes>> read;
      [DebuggerNonUserCode]
      internal SafeMacCpuReader(FSharpFunc<Unit, FSharpOption<CpuTimes>> read) { this.read = read; }
      public override FSharpOption<CpuTimes> Invoke(Unit unit) {
        try { return read.Invoke (null); }
        catch (Exception) { return null; }
      }
    }
    [Serializable]
    internal sealed class MacCpuReader : FSharpFunc<Unit, FSharpOption<CpuTimes>> {
      [DebuggerNonUserCode]
      internal MacCpuReader() { }
      internal static readonly MacCpuReader Instance = new MacCpuReader();
      public override FSharpOption<CpuTimes> Invoke(Unit unit) => Signals.ReadMacCpuTimes();
    }
    [Serializable]
    internal sealed class LinuxCpuReader : FSharpFunc<Unit, FSharpOption<CpuTimes>> {
      [DebuggerNonUserCode]
      internal LinuxCpuReader() { }
      internal static readonly LinuxCpuReader Instance = new LinuxCpuReader();
      public override FSharpOption<CpuTimes> Invoke(Unit unit) => Signals.ReadLinuxCpuTimes();
    }
    [Serializable]
    internal sealed class SafeLinuxCpuReader : FSharpFunc<Unit, FSharpOption<CpuTimes>> {
      [DebuggerBrowsable (DebuggerBrowsableState.Never)]
      public FSharpFunc<Unit, FSharpOption<CpuTimes>> read;
      [DebuggerNonUserCode]
      internal SafeLinuxCpuReader(FSharpFunc<Unit, FSharpOption<CpuTimes>> read) { this.read = read; }
      public override FSharpOption<CpuTimes> Invoke(Unit unit) {
        try { return read.Invoke (null); }
        catch (Exception) { return null; }
      }
    }
    [Serializable]
    internal sealed class NoCpuReader : FSharpFunc<Unit, FSharpOption<CpuTimes>> {
      [DebuggerNonUserCode]
      internal NoCpuReader() { }
      internal static readonly NoCpuReader Instance = new NoCpuReader();
      public override FSharpOption<CpuTimes> Invoke(Unit unit) => null;
    }
  }
}
