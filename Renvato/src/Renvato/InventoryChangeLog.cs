/*
 * Models a software inventory event as a closed union of three cases (install, uninstall, or a
 * move from one version to another), each holding version strings. It also gives the event a text
 * description and value equality, ordering and hashing. The abstract VersionEvent holds the shared
 * logic, and the sealed nested Install, Uninstall and VersionChange classes store the strings.
 * Their constructors are internal, so outside code builds values through the Create and New
 * methods. Comparison, equality and hashing first reduce a value to its case number (0, 1 or 2, as
 * in Tags) and only then look at the strings, so a new case or field has to be added to all of
 * them in step.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace Renvato
{
  /// <summary>
  /// The CompilationMapping Module flag makes F# code see the static members of this class as
  /// module functions.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class InventoryChangeLog
  {
    /// <summary>
    /// Returns a one-line text for an event. Install and Uninstall give the version alone, and
    /// VersionChange gives old and new joined by a looked-up separator. Install and Uninstall with
    /// the same version give the same text, so the case can't be recovered from the result.
    /// </summary>
    public static string Describe(VersionEvent versionEvent)
    {
      switch (versionEvent)
      {
        case VersionEvent.Uninstall uninstall:
          return uninstall._version;
        case VersionEvent.VersionChange versionChange:
          // String concatenation treats a null version as empty, so a VersionChange whose old
          // version is null yields the separator followed by the new version.
          return versionChange._oldVersion + ResourceDecoder.LookupString(-1293165568) + versionChange._newVersion;
        default:
          // Anything not matched above is cast to Install. A null versionEvent matches no pattern
          // and reaches this cast, which yields null, so reading _version throws
          // NullReferenceException.
          return ((VersionEvent.Install)versionEvent)._version;
      }
    }

    /// <summary>
    /// Mixes the case number and that case's version strings into one int.
    /// GetHashCode(IEqualityComparer) calls it. Values equal under Equals get equal hashes, because
    /// both look at the same case and the same strings, and string hash codes follow ordinal
    /// equality.
    /// </summary>
    internal static int ComputeHashCode(VersionEvent versionEvent, Unit unit)
    {
      // Derives the case number in the same way as Tag: Uninstall is 1, VersionChange is 2, and
      // everything else is 0.
      var caseIndex = (versionEvent is VersionEvent.Uninstall) ? 1 : ((versionEvent is VersionEvent.VersionChange) ? 2 : 0);
      int num = 0;
      switch (caseIndex)
      {
        case 0:
          {
            var install = (VersionEvent.Install)versionEvent;
            num = 0;
            string? version = install._version;
            // With num at 0 the shift term (0 << 6) + (0 >> 2) is 0. An Install therefore hashes
            // to -1640531527 plus the version's hash code, and a null version adds 0, giving
            // exactly -1640531527.
            num = -1640531527 + ((version?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2)));
            break;
          }
        case 1:
          {
            var uninstall = (VersionEvent.Uninstall)versionEvent;
            num = 1;
            string? version = uninstall._version;
            // Seeding num with 1 makes the shift term 64 + 0 = 64. Uninstall(v) therefore hashes
            // 64 higher than Install(v), which keeps the two cases apart for the same version.
            num = -1640531527 + ((version?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2)));
            break;
          }
        default:
          {
            var versionChange = (VersionEvent.VersionChange)versionEvent;
            num = 2;
            string? newVersion = versionChange._newVersion;
            // Seed 2 gives a shift term of 128 + 0 = 128, and the new version is folded in before
            // the old one.
            num = -1640531527 + ((newVersion?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2)));
            string? oldVersion = versionChange._oldVersion;
            // The previous result is shifted and mixed again before the old version is added.
            // Swapping old and new therefore generally changes the hash, even though the same two
            // strings are used.
            num = -1640531527 + ((oldVersion?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2)));
            break;
          }
      }
      return num;
    }

    /// <summary>
    /// Base of the union. The SumType mapping lets F# treat it as a discriminated union. It
    /// implements both generic and structural equality and ordering, so it can serve as a key in
    /// sorted and hashed collections and with F# structural comparison.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [CompilationMapping(SourceConstructFlags.SumType)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public abstract class VersionEvent : IEquatable<VersionEvent>, IStructuralEquatable, IComparable<VersionEvent>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// The constructor is internal, so code outside the assembly can't add cases.
      /// DynamicDependency keeps the fields, nested types and properties of VersionEvent from being
      /// removed by trimming.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VersionEvent))]
      [DebuggerNonUserCode]
      internal VersionEvent() { }

      /// <summary>
      /// Case numbers returned by Tag. CompareTo orders cases by these numbers, so Install sorts
      /// before Uninstall, which sorts before VersionChange, whatever their versions.
      /// </summary>
      public static class Tags
      {
        public const int Install = 0;
        public const int Uninstall = 1;
        public const int VersionChange = 2;
      }

      // F# reflection builds case 0 through NewInstall (the case name is Tags.Install).
      public static VersionEvent NewInstall(string version) => CreateInstall(version);

      // F# reflection builds case 1 through NewUninstall (the case name is Tags.Uninstall).
      public static VersionEvent NewUninstall(string version) => CreateUninstall(version);

      // F# reflection builds case 2 through NewVersionChange (the case name is Tags.VersionChange).
      public static VersionEvent NewVersionChange(string oldVersion, string newVersion) => CreateVersionChange(oldVersion, newVersion);

      /// <summary>
      /// Builds case 0. The constructor is internal, so this method and NewInstall are the public
      /// ways to get an Install.
      /// </summary>
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      public static VersionEvent CreateInstall(string version) { return new Install(version); }

      /// <summary>
      /// Whether this value is the Install case.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsInstall
      {
        [DebuggerNonUserCode]
        get { return this is Install; }
      }

      /// <summary>
      /// Builds case 1, the only public route to an Uninstall besides NewUninstall.
      /// </summary>
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      public static VersionEvent CreateUninstall(string version) { return new Uninstall(version); }
      /// <summary>
      /// Whether this value is the Uninstall case.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsUninstall
      {
        [DebuggerNonUserCode]
        get { return this is Uninstall; }
      }

      /// <summary>
      /// Arguments keep their order: the first is stored as the old version and the second as the
      /// new.
      /// </summary>
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
      public static VersionEvent CreateVersionChange(string oldVersion, string newVersion) { return new VersionChange(oldVersion, newVersion); }
      /// <summary>
      /// Whether this value is the VersionChange case.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsVersionChange
      {
        [DebuggerNonUserCode]
        get { return this is VersionChange; }
      }

      /// <summary>
      /// The discriminant of the union case that the current value has.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int Tag
      {
        // Checks VersionChange first, then Uninstall, and defaults to 0 for Install. The same
        // chain appears inline in CompareTo, Equals and ComputeHashCode, so a new case must be
        // added to each.
        [DebuggerNonUserCode]
        get { return (this is VersionChange) ? 2 : (this is Uninstall) ? 1 : 0; }
      }

      /// <summary>
      /// Text shown in the debugger for any case. FSharp.Core's printf machinery formats it with a
      /// format string fetched from ResourceDecoder.
      /// </summary>
      [SpecialName]
      [DebuggerNonUserCode]
      internal object __DebugDisplay() { return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<VersionEvent, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this); }
      /// <summary>
      /// Uses the same printf path with its own looked-up format, so its text can differ from what
      /// Describe returns.
      /// </summary>
      public override string ToString() { return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<VersionEvent, string>, Unit, string, string, VersionEvent>(ResourceDecoder.LookupString(-1293266506))).Invoke(this); }

      /// <summary>
      /// Orders first by case number and only within one case by the version strings, using ordinal
      /// char-code comparison rather than culture rules. Install("9") against Uninstall("1") gives
      /// 0 - 1 = -1 whatever the strings say. Install("10") against Install("9") is negative
      /// because '1' sorts before '9'.
      /// </summary>
      public int CompareTo(VersionEvent obj)
      {
        if (this == null)
        {
          // A null left side sorts before any non-null value and ties with another null.
          return (obj == null) ? 0 : (-1);
        }
        else
        {
          if (obj == null)
          {
            // Any non-null event sorts after null.
            return 1;
          }
          else
          {
            int num = ((this is VersionChange) ? 2 : (this is Uninstall) ? 1 : 0);
            int num2 = ((obj is VersionChange) ? 2 : (obj is Uninstall) ? 1 : 0);
            if (num == num2)
            {
              object obj2 = this;
              if (!(obj2 is Install))
              {
                if (!(obj2 is Uninstall))
                {
                  if (!(obj2 is VersionChange))
                  {
                    return 0;
                  }
                  else
                  {
                    var versionChange = (VersionChange)this;
                    var otherVersionChange = (VersionChange)obj;
                    // VersionChange compares old versions first and uses the new versions only on
                    // a tie. For "1.0" to "2.0" against "1.0" to "1.5", the old versions tie, then
                    // "2.0" against "1.5" is positive. CompareOrdinal puts a null string before
                    // any non-null one.
                    int num3 = string.CompareOrdinal(versionChange._oldVersion, otherVersionChange._oldVersion);
                    if (num3 < 0)
                    {
                      return num3;
                    }
                    else if (num3 > 0)
                    {
                      return num3;
                    }
                    else
                    {
                      return string.CompareOrdinal(versionChange._newVersion, otherVersionChange._newVersion);
                    }
                  }
                }
                else
                {
                  var uninstall = (Uninstall)this;
                  var otherUninstall = (Uninstall)obj;
                  return string.CompareOrdinal(uninstall._version, otherUninstall._version);
                }
              }
              else
              {
                var install = (Install)this;
                var otherInstall = (Install)obj;
                return string.CompareOrdinal(install._version, otherInstall._version);
              }
            }
            else
            {
              // For different cases the result is the tag difference: Install (0) against
              // VersionChange (2) gives -2, so only its sign is meaningful.
              return num - num2;
            }
          }
        }
      }

      /// <summary>
      /// The non-generic form casts obj. An argument that isn't a VersionEvent throws
      /// InvalidCastException, and a null argument reaches the null branch and returns 1.
      /// </summary>
      public int CompareTo(object obj) { return CompareTo((VersionEvent)obj); }

      /// <summary>
      /// Structural form used by F# comparison. It ranks values exactly as CompareTo(VersionEvent)
      /// does, with ordinal string comparison.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        // This cast throws InvalidCastException for an argument of another type before any
        // comparison happens.
        var versionEvent = (VersionEvent)obj;
        if (this == null)
        {
          return ((VersionEvent)obj != null) ? (-1) : 0;
        }
        else if ((VersionEvent)obj == null)
        {
          return 1;
        }
        else
        {
          int num = ((this is VersionChange) ? 2 : (this is Uninstall) ? 1 : 0);
          int num2 = ((versionEvent is VersionChange) ? 2 : (versionEvent is Uninstall) ? 1 : 0);
          if (num == num2)
          {
            object obj2 = this;
            if (!(obj2 is Install))
            {
              if (!(obj2 is Uninstall))
              {
                if (!(obj2 is VersionChange))
                {
                  return 0;
                }
                else
                {
                  var versionChange = (VersionChange)this;
                  var otherVersionChange = (VersionChange)versionEvent;
                  int num3 = string.CompareOrdinal(versionChange._oldVersion, otherVersionChange._oldVersion);
                  if (num3 < 0)
                  {
                    return num3;
                  }
                  else if (num3 > 0)
                  {
                    return num3;
                  }
                  else
                  {
                    return string.CompareOrdinal(versionChange._newVersion, otherVersionChange._newVersion);
                  }
                }
              }
              else
              {
                var uninstall = (Uninstall)this;
                var otherUninstall = (Uninstall)versionEvent;
                return string.CompareOrdinal(uninstall._version, otherUninstall._version);
              }
            }
            else
            {
              var install = (Install)this;
              var otherInstall = (Install)versionEvent;
              return string.CompareOrdinal(install._version, otherInstall._version);
            }
          }
          else
          {
            return num - num2;
          }
        }
      }

      /// <summary>
      /// Routes to ComputeHashCode, so the hash depends only on the case and its version strings;
      /// it returns 0 for null.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        return (this == null) ? 0 : InventoryChangeLog.ComputeHashCode(this, null);
      }

      /// <summary>
      /// Passes FSharp.Core's GenericEqualityComparer to the structural overload, so the plain and
      /// structural hashes are the same number. Being sealed, no case class can change hashing
      /// apart from Equals.
      /// </summary>
      public sealed override int GetHashCode()
      {
        IEqualityComparer genericEqualityComparer = LanguagePrimitives.GenericEqualityComparer;
        return GetHashCode(genericEqualityComparer);
      }

      /// <summary>
      /// Two events are equal only when they are the same case and every version string matches
      /// under ordinal, case-sensitive comparison. Two null strings in the same position count as
      /// equal.
      /// </summary>
      public bool StructuralEquals(VersionEvent obj, IEqualityComparer comp)
      {
        if (this == null)
        {
          return (obj == null) ? true : false;
        }
        else
        {
          if (obj == null)
          {
            return false;
          }
          else
          {
            var thisTag = (this is VersionChange) ? 2 : ((this is Uninstall) ? 1 : 0);
            var otherTag = (obj is VersionChange) ? 2 : ((obj is Uninstall) ? 1 : 0);
            // A case mismatch ends the check early, so Install("1.0") never equals
            // Uninstall("1.0").
            if (thisTag != otherTag)
            {
              return false;
            }
            else
            {
              object obj2 = this;
              if (!(obj2 is Install))
              {
                if (!(obj2 is Uninstall))
                {
                  if (!(obj2 is VersionChange))
                  {
                    return false;
                  }
                  else
                  {
                    var versionChange = (VersionChange)this;
                    var otherVersionChange = (VersionChange)obj;
                    // The old version is checked first, and the new version only when the old ones
                    // match.
                    if (string.Equals(versionChange._oldVersion, otherVersionChange._oldVersion))
                    {
                      return string.Equals(versionChange._newVersion, otherVersionChange._newVersion);
                    }
                    else
                    {
                      return false;
                    }
                  }
                }
                else
                {
                  var uninstall = (Uninstall)this;
                  var otherUninstall = (Uninstall)obj;
                  return string.Equals(uninstall._version, otherUninstall._version);
                }
              }
              else
              {
                var install = (Install)this;
                var otherInstall = (Install)obj;
                return string.Equals(install._version, otherInstall._version);
              }
            }
          }
        }
      }

      /// <summary>
      /// Returns false for null or any object that isn't a VersionEvent; otherwise it defers to
      /// StructuralEquals.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        var obj2 = this;
        return (obj is VersionEvent versionEvent) && obj2.StructuralEquals(versionEvent, comp);
      }

      /// <summary>
      /// Same rules as StructuralEquals, written out again for the IEquatable path that generic
      /// collections use.
      /// </summary>
      public bool Equals(VersionEvent obj)
      {
        if (this == null)
        {
          return (obj == null) ? true : false;
        }
        else
        {
          if (obj == null)
          {
            return false;
          }
          else
          {
            var thisTag = (this is VersionChange) ? 2 : ((this is Uninstall) ? 1 : 0);
            var otherTag = (obj is VersionChange) ? 2 : ((obj is Uninstall) ? 1 : 0);
            if (thisTag != otherTag)
            {
              return false;
            }
            else
            {
              object obj2 = this;
              if (!(obj2 is Install))
              {
                if (!(obj2 is Uninstall))
                {
                  if (!(obj2 is VersionChange))
                  {
                    return false;
                  }
                  else
                  {
                    var versionChange = (VersionChange)this;
                    var otherVersionChange = (VersionChange)obj;
                    if (string.Equals(versionChange._oldVersion, otherVersionChange._oldVersion))
                    {
                      return string.Equals(versionChange._newVersion, otherVersionChange._newVersion);
                    }
                    else
                    {
                      return false;
                    }
                  }
                }
                else
                {
                  var uninstall = (Uninstall)this;
                  var otherUninstall = (Uninstall)obj;
                  return string.Equals(uninstall._version, otherUninstall._version);
                }
              }
              else
              {
                var install = (Install)this;
                var otherInstall = (Install)obj;
                return string.Equals(install._version, otherInstall._version);
              }
            }
          }
        }
      }

      /// <summary>
      /// Sealed, so every case shares this definition. It type-checks obj and then uses
      /// Equals(VersionEvent), staying consistent with the sealed GetHashCode.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        return obj is VersionEvent versionEvent && Equals(versionEvent);
      }

      /// <summary>
      /// Debugger proxy for Install that shows only a Version property in place of the raw field.
      /// Each case class points to its proxy through DebuggerTypeProxy.
      /// </summary>
      [SpecialName]
      internal sealed class InstallDebugView
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Install install;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VersionEvent))]
        [DebuggerNonUserCode]
        public InstallDebugView(Install p) { install = p; }
        /// <summary>
        /// Field mapping (0, 0) marks this as field 0 of case 0, matching Install.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        public string Version { [DebuggerNonUserCode] get { return install._version; } }
      }
      [SpecialName]
      internal sealed class UninstallDebugView
      {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal Uninstall uninstall;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VersionEvent))]
        [DebuggerNonUserCode]
        public UninstallDebugView(Uninstall p) { uninstall = p; }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        public string Version { [DebuggerNonUserCode] get { return uninstall._version; } }
      }
      [SpecialName]
      internal sealed class VersionChangeDebugView
      {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal VersionChange versionChange;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VersionEvent))]
        [DebuggerNonUserCode]
        public VersionChangeDebugView(VersionChange p) { versionChange = p; }
        /// <summary>
        /// Mapping (2, 0) is the old version and (2, 1) the new version, the same order as the
        /// constructor parameters.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
        public string OldVersion { [DebuggerNonUserCode] get { return versionChange._oldVersion; } }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 2, 1)]
        public string NewVersion { [DebuggerNonUserCode] get { return versionChange._newVersion; } }
      }

      /// <summary>
      /// Case 0. The field is readonly and set only by the internal constructor, so an Install
      /// never changes after creation and its hash stays stable inside dictionaries.
      /// </summary>
      [SpecialName]
      [DebuggerTypeProxy(typeof(InstallDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      [Serializable]
      public sealed class Install : VersionEvent
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly string _version;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VersionEvent))]
        [DebuggerNonUserCode]
        internal Install(string p) { _version = p; }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        public string Version { [DebuggerNonUserCode] get { return _version; } }
      }
      /// <summary>
      /// Case 1, laid out like Install. It differs only by type, which is what Tag and every
      /// comparison test.
      /// </summary>
      [SpecialName]
      [DebuggerTypeProxy(typeof(UninstallDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      [Serializable]
      public sealed class Uninstall : VersionEvent
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly string _version;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VersionEvent))]
        [DebuggerNonUserCode]
        internal Uninstall(string p) { _version = p; }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        public string Version { [DebuggerNonUserCode] get { return _version; } }
      }
      /// <summary>
      /// Case 2, holding both versions. Parameter p is the old version and p2 the new, in the order
      /// CreateVersionChange passes them.
      /// </summary>
      [SpecialName]
      [DebuggerTypeProxy(typeof(VersionChangeDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      [Serializable]
      public sealed class VersionChange : VersionEvent
      {
        /// <summary>
        /// Old version, compared and checked for equality before the new one but hashed after it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly string _oldVersion;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly string _newVersion;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VersionEvent))]
        [DebuggerNonUserCode]
        internal VersionChange(string p, string p2) { _oldVersion = p; _newVersion = p2; }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
        public string OldVersion { [DebuggerNonUserCode] get { return _oldVersion; } }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 2, 1)]
        public string NewVersion { [DebuggerNonUserCode] get { return _newVersion; } }
      }
    }
  }
}
