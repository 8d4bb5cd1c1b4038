/*
 * Defines two value types nested in InfoTypes. OsExtended is a record of fourteen operating-system
 * readings, most wrapped in FSharpOption, and PatchCategory is a five-case union that carries no
 * data. OsExtended receives all its values through its constructor and exposes each one through a
 * get-only property. Its equality, ordering and hashing handle the first few fields inline and
 * pass the rest to helper methods on InfoTypes. PatchCategory keeps one shared instance per case
 * and bases equality, ordering and hashing on its integer tag alone. Both types build their
 * ToString text with F# printf, using a format string fetched from ResourceDecoder.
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
  public static partial class InfoTypes
  {
    /// <summary>
    /// Marked as an F# record type. In each FSharpOption field, None means no value was supplied.
    /// The two fields without an option wrapper, osInstallDateConfidenceLow and uptimeSeconds, hold
    /// a value in every instance.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class OsExtended : IEquatable<OsExtended>, IStructuralEquatable, IComparable<OsExtended>, IComparable, IStructuralComparable
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> locale;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> timezone;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> servicingChannel;

      /// <summary>
      /// The install date and daysSinceOsInstall are stored independently. Nothing in this type
      /// derives one from the other or checks that they agree.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<DateTime> osInstallDate;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<int> daysSinceOsInstall;

      /// <summary>
      /// A plain bool, so it defaults to a concrete true or false rather than None.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool osInstallDateConfidenceLow;

      /// <summary>
      /// A long with no range check, so the constructor accepts negative values as given.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal long uptimeSeconds;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> bootReason;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<bool> fastStartupEnabled;

      /// <summary>
      /// An int option whose values get no meaning here. Any interpretation belongs to whoever
      /// produces or reads it.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<int> vbsStatus;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<bool> hvciRunning;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<bool> credentialGuardRunning;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<bool> mbecAvailable;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<bool> pendingReboot;

      /// <summary>
      /// Stores each argument unchanged, with no validation. The DynamicDependency attribute keeps
      /// this type's fields and properties from being removed by trimming when the constructor is
      /// kept.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(OsExtended))]
      public OsExtended(FSharpOption<string> locale, FSharpOption<string> timezone, FSharpOption<string> servicingChannel, FSharpOption<DateTime> osInstallDate, FSharpOption<int> daysSinceOsInstall, bool osInstallDateConfidenceLow, long uptimeSeconds, FSharpOption<string> bootReason, FSharpOption<bool> fastStartupEnabled, FSharpOption<int> vbsStatus, FSharpOption<bool> hvciRunning, FSharpOption<bool> credentialGuardRunning, FSharpOption<bool> mbecAvailable, FSharpOption<bool> pendingReboot)
      {
        this.locale = locale;
        this.timezone = timezone;
        this.servicingChannel = servicingChannel;
        this.osInstallDate = osInstallDate;
        this.daysSinceOsInstall = daysSinceOsInstall;
        this.osInstallDateConfidenceLow = osInstallDateConfidenceLow;
        this.uptimeSeconds = uptimeSeconds;
        this.bootReason = bootReason;
        this.fastStartupEnabled = fastStartupEnabled;
        this.vbsStatus = vbsStatus;
        this.hvciRunning = hvciRunning;
        this.credentialGuardRunning = credentialGuardRunning;
        this.mbecAvailable = mbecAvailable;
        this.pendingReboot = pendingReboot;
      }

      /// <summary>
      /// The number in CompilationMapping is this property's position in record order, running from
      /// 0 for Locale to 13 for PendingReboot. Keep these indices in step with the constructor
      /// parameter order if fields are added or moved.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public FSharpOption<string> Locale
      {
        [DebuggerNonUserCode]
        get { return this.locale; }
      }

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public FSharpOption<string> Timezone
      {
        [DebuggerNonUserCode]
        get { return this.timezone; }
      }

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public FSharpOption<string> ServicingChannel
      {
        [DebuggerNonUserCode]
        get { return this.servicingChannel; }
      }

      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public FSharpOption<DateTime> OsInstallDate
      {
        [DebuggerNonUserCode]
        get { return this.osInstallDate; }
      }

      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public FSharpOption<int> DaysSinceOsInstall
      {
        [DebuggerNonUserCode]
        get { return this.daysSinceOsInstall; }
      }

      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public bool OsInstallDateConfidenceLow
      {
        [DebuggerNonUserCode]
        get { return this.osInstallDateConfidenceLow; }
      }

      [CompilationMapping(SourceConstructFlags.Field, 6)]
      public long UptimeSeconds
      {
        [DebuggerNonUserCode]
        get { return this.uptimeSeconds; }
      }

      [CompilationMapping(SourceConstructFlags.Field, 7)]
      public FSharpOption<string> BootReason
      {
        [DebuggerNonUserCode]
        get { return this.bootReason; }
      }

      [CompilationMapping(SourceConstructFlags.Field, 8)]
      public FSharpOption<bool> FastStartupEnabled
      {
        [DebuggerNonUserCode]
        get { return this.fastStartupEnabled; }
      }

      [CompilationMapping(SourceConstructFlags.Field, 9)]
      public FSharpOption<int> VbsStatus
      {
        [DebuggerNonUserCode]
        get { return this.vbsStatus; }
      }

      [CompilationMapping(SourceConstructFlags.Field, 10)]
      public FSharpOption<bool> HvciRunning
      {
        [DebuggerNonUserCode]
        get { return this.hvciRunning; }
      }

      [CompilationMapping(SourceConstructFlags.Field, 11)]
      public FSharpOption<bool> CredentialGuardRunning
      {
        [DebuggerNonUserCode]
        get { return this.credentialGuardRunning; }
      }

      [CompilationMapping(SourceConstructFlags.Field, 12)]
      public FSharpOption<bool> MbecAvailable
      {
        [DebuggerNonUserCode]
        get { return this.mbecAvailable; }
      }

      [CompilationMapping(SourceConstructFlags.Field, 13)]
      public FSharpOption<bool> PendingReboot
      {
        [DebuggerNonUserCode]
        get { return this.pendingReboot; }
      }

      /// <summary>
      /// Fetches the format string through ResourceDecoder.LookupString on every call and applies
      /// it to this record. PatchCategory.ToString passes the same lookup id.
      /// </summary>
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<OsExtended, string>>(new PrintfFormat<FSharpFunc<OsExtended, string>, Unit, string, string, OsExtended>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Orders records by locale first, using F# generic comparison of options, where None sorts
      /// before any Some. For example, None against Some "en" returns a negative number without
      /// looking at any other field. When the locales tie, num is 0 and the remaining fields are
      /// compared by CompareOsExtendedRemaining. A null argument sorts below this instance, which
      /// returns 1.
      /// </summary>
      public int CompareTo(OsExtended obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.locale, obj.locale);

            return 0 != num ? num : InfoTypes.CompareOsExtendedRemaining(this, obj, num, null);
          }
          return 1;
        }
        else if (obj != null)
        {
          return -1;
        }
        else
        {
          return 0;
        }
      }

      /// <summary>
      /// The cast throws InvalidCastException for an object that is not an OsExtended. A null
      /// argument passes through the cast and produces 1.
      /// </summary>
      public int CompareTo(object obj)
      {
        return this.CompareTo((OsExtended)obj);
      }

      /// <summary>
      /// Same order as the typed CompareTo, but the caller's comparer is used both for the locale
      /// comparison and by the helper. This lets structural-comparison callers control how the
      /// field values compare.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        OsExtended osExtended = (OsExtended)obj;
        if (this != null)
        {
          if (osExtended != null)
          {
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.locale, osExtended.locale);

            return 0 != num ? num : InfoTypes.CompareOsExtendedRemainingWithComparer(comp, this, osExtended, num, null);
          }
          return 1;
        }
        else if (osExtended != null)
        {
          return -1;
        }
        else
        {
          return 0;
        }
      }

      /// <summary>
      /// The hash is computed entirely by GetOsExtendedHashCodeWithComparer, with the supplied
      /// comparer passed through.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          return InfoTypes.GetOsExtendedHashCodeWithComparer(comp, this, null);
        }
        else
        {
          return 0;
        }
      }

      /// <summary>
      /// Supplies F#'s generic equality comparer, so code that calls the parameterless form goes
      /// through the same helper as structural hashing.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Tests locale, timezone, servicingChannel, osInstallDate and daysSinceOsInstall in that
      /// order, and stops at the first mismatch. Only when all five match does
      /// OsExtendedEqualsWithComparer compare the remaining fields. A null argument gives false.
      /// </summary>
      public bool Equals(OsExtended obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.locale, obj.locale) && (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.timezone, obj.timezone) && (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.servicingChannel, obj.servicingChannel) && (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<DateTime>>(comp, this.osInstallDate, obj.osInstallDate) && (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, this.daysSinceOsInstall, obj.daysSinceOsInstall) && InfoTypes.OsExtendedEqualsWithComparer(this, obj, comp, null)))));
          }
          else
          {
            return false;
          }
        }
        else
        {
          return obj == null;
        }
      }

      /// <summary>
      /// The as cast turns a non-OsExtended or null argument into false instead of an exception,
      /// unlike CompareTo(object).
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        OsExtended osExtended = obj as OsExtended;
        if (osExtended != null)
        {
          return this.Equals(osExtended, comp);
        }
        return false;
      }

      /// <summary>
      /// Uses the equivalence-relation (ER) form of generic equality, with no comparer. It checks
      /// four fields inline (locale, timezone, servicingChannel, osInstallDate) and leaves
      /// daysSinceOsInstall and the later fields to OsExtendedEquals.
      /// </summary>
      public bool Equals(OsExtended obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.locale, obj.locale) && (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.timezone, obj.timezone) && (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.servicingChannel, obj.servicingChannel) && (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<DateTime>>(this.osInstallDate, obj.osInstallDate) && InfoTypes.OsExtendedEquals(this, obj, null))));
          }
          else
          {
            return false;
          }
        }
        else
        {
          return obj == null;
        }
      }

      /// <summary>
      /// Routes any OsExtended argument to the typed Equals. Every other argument, including null,
      /// returns false.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        OsExtended osExtended = obj as OsExtended;
        if (osExtended != null)
        {
          return this.Equals(osExtended);
        }
        return false;
      }
    }

    /// <summary>
    /// An F# union whose five cases carry no data. Each case is identified only by _tag, from 0 for
    /// PatchSecurity through 4 for PatchOther. That tag order is also the sort order.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public sealed class PatchCategory : IEquatable<PatchCategory>, IStructuralEquatable, IComparable<PatchCategory>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Set once in the constructor. The shared instances use the values 0 through 4.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int _tag;

      /// <summary>
      /// Returns the shared instance, so repeated reads give the same reference. Equality does not
      /// depend on that, because it compares tags.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static PatchCategory PatchSecurity
      {
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        [DebuggerNonUserCode]
        get
        {
          return InfoTypes.PatchCategory._unique_PatchSecurity;
        }
      }

      /// <summary>
      /// A case test that reads only the tag. The other Is properties follow the same pattern with
      /// their own tag value.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsPatchSecurity
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag == 0;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static PatchCategory PatchDriver
      {
        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        [DebuggerNonUserCode]
        get
        {
          return InfoTypes.PatchCategory._unique_PatchDriver;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsPatchDriver
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag == 1;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static PatchCategory PatchFeature
      {
        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        [DebuggerNonUserCode]
        get
        {
          return InfoTypes.PatchCategory._unique_PatchFeature;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsPatchFeature
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag == 2;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static PatchCategory PatchDefinition
      {
        [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
        [DebuggerNonUserCode]
        get
        {
          return InfoTypes.PatchCategory._unique_PatchDefinition;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsPatchDefinition
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag == 3;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static PatchCategory PatchOther
      {
        [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
        [DebuggerNonUserCode]
        get
        {
          return InfoTypes.PatchCategory._unique_PatchOther;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsPatchOther
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag == 4;
        }
      }

      /// <summary>
      /// Exposes the raw tag so callers can switch on it. Each value matches the UnionCase index on
      /// the corresponding static property.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int Tag
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag;
        }
      }

      /// <summary>
      /// The five shared instances are built when the type is initialised, one per tag.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly PatchCategory _unique_PatchSecurity = new PatchCategory(0);

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly PatchCategory _unique_PatchDriver = new PatchCategory(1);

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly PatchCategory _unique_PatchFeature = new PatchCategory(2);

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly PatchCategory _unique_PatchDefinition = new PatchCategory(3);

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly PatchCategory _unique_PatchOther = new PatchCategory(4);

      /// <summary>
      /// Internal constructor. It stores whatever int it receives, without a range check.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PatchCategory))]
      [DebuggerNonUserCode]
      internal PatchCategory(int _tag)
      {
        this._tag = _tag;
      }

      /// <summary>
      /// Called by the DebuggerDisplay attribute on the class. The nq option makes the debugger
      /// show the returned text without quotes.
      /// </summary>
      [SpecialName]
      [DebuggerNonUserCode]
      internal object __DebugDisplay()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<PatchCategory, string>>(new PrintfFormat<FSharpFunc<PatchCategory, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
      }

      /// <summary>
      /// Uses the same resource lookup id as OsExtended.ToString, typed here for a PatchCategory
      /// argument.
      /// </summary>
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<PatchCategory, string>>(new PrintfFormat<FSharpFunc<PatchCategory, string>, Unit, string, string, PatchCategory>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Returns the tag difference. For example, PatchDriver (1) against PatchDefinition (3) gives
      /// -2, so only the sign should be relied on. A null argument sorts below this instance,
      /// giving 1.
      /// </summary>
      public int CompareTo(PatchCategory obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int tag = this._tag;
            int tag2 = obj._tag;

            return tag == tag2 ? 0 : tag - tag2;
          }
          return 1;
        }
        else if (obj != null)
        {
          return -1;
        }
        else
        {
          return 0;
        }
      }

      public int CompareTo(object obj)
      {
        return this.CompareTo((PatchCategory)obj);
      }

      /// <summary>
      /// The comparer is not consulted, so the result matches the typed CompareTo for the same
      /// tags.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        PatchCategory patchCategory = (PatchCategory)obj;
        if (this != null)
        {
          if (patchCategory != null)
          {
            int tag = this._tag;
            int tag2 = patchCategory._tag;

            return tag == tag2 ? 0 : tag - tag2;
          }
          return 1;
        }
        else if (patchCategory != null)
        {
          return -1;
        }
        else
        {
          return 0;
        }
      }

      /// <summary>
      /// The hash is just the tag, so PatchFeature hashes to 2. The comparer is ignored.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          return this._tag;
        }
        else
        {
          return 0;
        }
      }

      public sealed override int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Two values are equal exactly when their tags match, whichever instances hold them. The
      /// comparer is ignored.
      /// </summary>
      public bool Equals(PatchCategory obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int tag = this._tag;
            int tag2 = obj._tag;

            return tag == tag2;
          }
          return false;
        }
        else
        {
          return obj == null;
        }
      }

      /// <summary>
      /// A non-PatchCategory or null argument returns false rather than throwing.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        PatchCategory self = this;
        PatchCategory patchCategory = obj as PatchCategory;
        if (patchCategory != null)
        {
          return self.Equals(patchCategory, comp);
        }
        return false;
      }

      /// <summary>
      /// Same tag test as the comparer overload, for IEquatable callers.
      /// </summary>
      public bool Equals(PatchCategory obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int tag = this._tag;
            int tag2 = obj._tag;

            return tag == tag2;
          }
          return false;
        }
        else
        {
          return obj == null;
        }
      }

      /// <summary>
      /// Delegates to the typed Equals after the as cast. Null or a foreign type gives false.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        PatchCategory patchCategory = obj as PatchCategory;
        if (patchCategory != null)
        {
          return this.Equals(patchCategory);
        }
        return false;
      }
    }
  }
}
