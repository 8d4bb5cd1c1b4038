/*
 * Defines two immutable record types nested in ApiTypes: EventLog, a read-only view over its own
 * fields, and GeoLocation, built once through its twelve-argument constructor and read through
 * matching getters. Both give structural equality, ordering and hashing. Ordering compares the
 * leading fields in declaration order and returns at the first non-zero result. The remaining
 * fields go to static ApiTypes helpers, and hashing and the final equality checks go to helpers as
 * well. A null reference sorts before any instance. ToString formats the whole record through an
 * F# printf format whose text is looked up from ResourceDecoder.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Reflection;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;

namespace Renvato
{
  public static partial class ApiTypes
  {
    public sealed partial class EventLog : IEquatable<EventLog>, global::System.Collections.IStructuralEquatable, IComparable<EventLog>, IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// First record field, returning logId. The CompilationMapping index fixes its position for
      /// F# reflection and record printing, so indexes must stay unique and in order if fields are
      /// added.
      /// </summary>
      [global::System.Runtime.CompilerServices.CompilerGenerated]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public string id {
        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.CompilerGenerated]
        get { return this.logId; }
      }

      /// <summary>
      /// Second record field (index 1), backed by processName, which is also the second key in
      /// CompareTo.
      /// </summary>
      [global::System.Runtime.CompilerServices.CompilerGenerated]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public string process_name {
        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.CompilerGenerated]
        get { return this.processName; }
      }

      /// <summary>
      /// Third record field, backed by processPath2. It is the last key CompareTo checks inline
      /// before handing off to a helper.
      /// </summary>
      [global::System.Runtime.CompilerServices.CompilerGenerated]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public string process_path {
        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.CompilerGenerated]
        get { return this.processPath2; }
      }

      /// <summary>
      /// The timestamp is held as text. Equals(EventLog) compares it with string.Equals, so two
      /// strings that name the same instant in different formats count as different records.
      /// </summary>
      [global::System.Runtime.CompilerServices.CompilerGenerated]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public string timestamp {
        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.CompilerGenerated]
        get { return this.eventTime; }
      }

      /// <summary>
      /// Numeric event type stored as double. It is not among the fields Equals(EventLog) checks
      /// inline, so its equality is left to EventLogFloatsEqual.
      /// </summary>
      [global::System.Runtime.CompilerServices.CompilerGenerated]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public double event_type {
        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.CompilerGenerated]
        get { return this.eventTypeCode; }
      }

      /// <summary>
      /// The event identifier is a string, unlike event_type and level, so it compares as text
      /// rather than as a number.
      /// </summary>
      [global::System.Runtime.CompilerServices.CompilerGenerated]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public string event_id {
        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.CompilerGenerated]
        get { return this.eventCode; }
      }

      /// <summary>
      /// Severity level stored as a double. Like the other double fields, its equality is decided
      /// outside the inline string checks.
      /// </summary>
      [global::System.Runtime.CompilerServices.CompilerGenerated]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
      public double level {
        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.CompilerGenerated]
        get { return this.levelValue; }
      }

      /// <summary>
      /// Double-valued field at index 7, backed by timeToEventValue.
      /// </summary>
      [global::System.Runtime.CompilerServices.CompilerGenerated]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
      public double time_to_event {
        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.CompilerGenerated]
        get { return this.timeToEventValue; }
      }

      /// <summary>
      /// Raw XML text of the event, the last record field (index 8). Equals(EventLog) does not
      /// check it inline.
      /// </summary>
      [global::System.Runtime.CompilerServices.CompilerGenerated]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
      public string xml {
        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.CompilerGenerated]
        get { return this.xmlPayload; }
      }

      /// <summary>
      /// Builds a printf format from the looked-up string, applies it to this record and returns
      /// the text. The same lookup key is used by GeoLocation.ToString.
      /// </summary>
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<EventLog, string>>(new PrintfFormat<FSharpFunc<EventLog, string>, Unit, string, string, EventLog>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Orders by logId, then processName, then processPath2, all ordinal. The remaining fields
      /// are decided by CompareEventLogHeader. For example, logs with ids "A1" and "A2" differ at
      /// the first key, and the method returns a negative value without looking at any other field.
      /// </summary>
      public int CompareTo(EventLog obj)
      {
        if (this != null)
          if (obj != null)
          {
            // CompareOrdinal compares UTF-16 code units, not culture rules. So "B" sorts before
            // "a", because code 66 is less than 97.
            int num1 = string.CompareOrdinal(this.logId, obj.logId);
            if (num1 < 0)
              return num1;
            if (num1 > 0)
              return num1;
            // Reached only when the ids are equal. A non-zero result on process name ends the
            // comparison.
            int num2 = string.CompareOrdinal(this.processName, obj.processName);
            if (num2 < 0)
              return num2;
            if (num2 > 0)
              return num2;
            // Only the negative case returns here. A zero or positive num3 is passed on, so the
            // helper receives a value of at least 0 and must produce the final answer from it.
            int num3 = string.CompareOrdinal(this.processPath2, obj.processPath2);
            if (num3 < 0)
              return num3;
            // The helper receives both records and num3. Its trailing null argument is passed as
            // given.
            return ApiTypes.CompareEventLogHeader(this, obj, num3, null);
          }
          else
            return 1;
        // Only reached when this is null. Two nulls compare equal, and a null on the left sorts
        // before a non-null right side.
        return obj != null ? -1 : 0;
      }

      /// <summary>
      /// Casts before comparing. A null argument becomes a null EventLog and yields 1, and an
      /// object of another type raises InvalidCastException.
      /// </summary>
      public int CompareTo(object obj) => this.CompareTo((EventLog) obj);
      /// <summary>
      /// Structural comparison entry point. The three string keys are still compared ordinally
      /// whatever comp is; comp only reaches the helper that orders the remaining fields.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        // Cast up front, so a non-EventLog argument throws before any field is read.
        EventLog obj1 = (EventLog) obj;
        if (this != null)
        {
          if (obj1 != null)
          {
            int num1 = string.CompareOrdinal(this.logId, obj1.logId);
            if (num1 < 0)
              return num1;
            if (num1 > 0)
              return num1;
            int num2 = string.CompareOrdinal(this.processName, obj1.processName);
            if (num2 < 0)
              return num2;
            if (num2 > 0)
              return num2;
            int num3 = string.CompareOrdinal(this.processPath2, obj1.processPath2);
            if (num3 < 0)
              return num3;
            // Same hand-off as CompareTo(EventLog), but the helper also receives comp, with num3
            // at least 0.
            return ApiTypes.CompareEventLogHeaderWithComparer(comp, this, obj1, num3, null);
          }
          return 1;
        }
        return obj1 != null ? -1 : 0;
      }

      /// <summary>
      /// Hashes through EventLogHashCode using the given comparer. Records that are equal under
      /// that comparer must hash the same, so changes to equality and to this helper have to go
      /// together.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp) => this == null ? 0 : ApiTypes.EventLogHashCode(comp, this, null);

      /// <summary>
      /// The default hash uses F# generic equality semantics, matching what F# code gets for this
      /// record in dictionaries and sets.
      /// </summary>
      public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      /// <summary>
      /// Both-null counts as equal, and a null obj against a non-null this is unequal. Otherwise
      /// the result comes entirely from EventLogsEqual.
      /// </summary>
      public bool Equals(EventLog obj, global::System.Collections.IEqualityComparer comp) => this == null ? object.ReferenceEquals(null, obj) : obj != null && ApiTypes.EventLogsEqual(this, obj, null);

      /// <summary>
      /// Non-EventLog arguments, including null, give false before the typed overload runs.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        EventLog b = this;
        return obj is EventLog other && b.Equals(other, comp);
      }

      /// <summary>
      /// Checks the four string fields first, with ordinal string.Equals, and stops at the first
      /// mismatch. Records with equal ids but process names "svc" and "Svc" are unequal here, and
      /// EventLogFloatsEqual is never called.
      /// </summary>
      public bool Equals(EventLog obj)
      {
        if (this == null)
          return object.ReferenceEquals(null, obj);
        if (obj == null || !string.Equals(this.logId, obj.logId) || !string.Equals(this.processName, obj.processName) || !string.Equals(this.processPath2, obj.processPath2) || !string.Equals(this.eventTime, obj.eventTime))
          return false;
        // Reached only when id, process name, process path and timestamp all match. The rest of
        // the record is compared by the helper.
        return ApiTypes.EventLogFloatsEqual(this, obj, null);
      }

      /// <summary>
      /// Falls back to false for null or any other type. Otherwise it uses the typed overload, so
      /// collections and F# code agree on equality.
      /// </summary>
      public sealed override bool Equals(object obj) => obj is EventLog other && this.Equals(other);
    }

    /// <summary>
    /// Marked serializable and flagged as an F# record type, so F# reflection such as
    /// FSharpType.IsRecord treats it as a record.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class GeoLocation : IEquatable<GeoLocation>, global::System.Collections.IStructuralEquatable, IComparable<GeoLocation>, IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Each optional geographic field is an F# option of string. None means the value is absent;
      /// it is not an empty string.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<string> continentName;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<string> countryName;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<string> regionName;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<string> regionCodeValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<string> cityName;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<string> postalCodeValue;

      /// <summary>
      /// Latitude and longitude are plain doubles, so they are always present, unlike the
      /// option-typed fields.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal double latitudeValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal double longitudeValue;

      /// <summary>
      /// Optional metro code, held as text in an option like the other descriptive fields.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<string> metroCodeValue;

      /// <summary>
      /// Optional name of the network organisation, exposed as as_organization.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<string> asOrganizationName;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal FSharpOption<string> timezoneName;

      /// <summary>
      /// Stored flag exposed through the bogon property. It is the only boolean field.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool isBogon;

      /// <summary>
      /// DynamicDependency tells the trimmer to keep this type's public and non-public fields and
      /// properties whenever the constructor is kept. This lets reflection-based printing and
      /// serialization still find them after trimming.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (ApiTypes.GeoLocation))]
      public GeoLocation(
        FSharpOption<string> continent,
        FSharpOption<string> country,
        FSharpOption<string> region,
        FSharpOption<string> region_code,
        FSharpOption<string> city,
        FSharpOption<string> postal_code,
        double latitude,
        double longitude,
        FSharpOption<string> metro_code,
        FSharpOption<string> as_organization,
        FSharpOption<string> timezone,
        bool bogon)
      {
        // Arguments are stored exactly as given, with no validation or normalisation. None options
        // and any double, including NaN, are accepted.
        this.continentName = continent;
        this.countryName = country;
        this.regionName = region;
        this.regionCodeValue = region_code;
        this.cityName = city;
        this.postalCodeValue = postal_code;
        this.latitudeValue = latitude;
        this.longitudeValue = longitude;
        this.metroCodeValue = metro_code;
        this.asOrganizationName = as_organization;
        this.timezoneName = timezone;
        this.isBogon = bogon;
      }

      /// <summary>
      /// First record field (index 0) and the first ordering key in CompareTo.
      /// </summary>
      [global::System.Runtime.CompilerServices.CompilerGenerated]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public FSharpOption<string> continent {
        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.CompilerGenerated]
        get { return this.continentName; }
      }

      [global::System.Runtime.CompilerServices.CompilerGenerated]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public FSharpOption<string> country {
        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.CompilerGenerated]
        get { return this.countryName; }
      }

      /// <summary>
      /// Third ordering key, after continent and country.
      /// </summary>
      [global::System.Runtime.CompilerServices.CompilerGenerated]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public FSharpOption<string> region {
        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.CompilerGenerated]
        get { return this.regionName; }
      }

      /// <summary>
      /// Fourth key, and the last one CompareTo checks inline before calling
      /// CompareGeoLocationsPrimary.
      /// </summary>
      [global::System.Runtime.CompilerServices.CompilerGenerated]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public FSharpOption<string> region_code {
        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.CompilerGenerated]
        get { return this.regionCodeValue; }
      }

      /// <summary>
      /// City is checked inline by Equals(GeoLocation), but not by CompareTo, which leaves it to
      /// the helper.
      /// </summary>
      [global::System.Runtime.CompilerServices.CompilerGenerated]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public FSharpOption<string> city {
        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.CompilerGenerated]
        get { return this.cityName; }
      }

      [global::System.Runtime.CompilerServices.CompilerGenerated]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public FSharpOption<string> postal_code {
        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.CompilerGenerated]
        get { return this.postalCodeValue; }
      }

      /// <summary>
      /// Latitude as a double. Its ordering and equality are handled by the ApiTypes helpers rather
      /// than inline.
      /// </summary>
      [global::System.Runtime.CompilerServices.CompilerGenerated]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
      public double latitude {
        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.CompilerGenerated]
        get { return this.latitudeValue; }
      }

      [global::System.Runtime.CompilerServices.CompilerGenerated]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
      public double longitude {
        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.CompilerGenerated]
        get { return this.longitudeValue; }
      }

      [global::System.Runtime.CompilerServices.CompilerGenerated]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
      public FSharpOption<string> metro_code {
        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.CompilerGenerated]
        get { return this.metroCodeValue; }
      }

      [global::System.Runtime.CompilerServices.CompilerGenerated]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
      public FSharpOption<string> as_organization {
        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.CompilerGenerated]
        get { return this.asOrganizationName; }
      }

      /// <summary>
      /// Optional timezone name, record field index 10.
      /// </summary>
      [global::System.Runtime.CompilerServices.CompilerGenerated]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 10)]
      public FSharpOption<string> timezone {
        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.CompilerGenerated]
        get { return this.timezoneName; }
      }

      /// <summary>
      /// Last record field (index 11), returning isBogon.
      /// </summary>
      [global::System.Runtime.CompilerServices.CompilerGenerated]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 11)]
      public bool bogon {
        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.CompilerGenerated]
        get { return this.isBogon; }
      }

      /// <summary>
      /// Formats through the same looked-up printf format as EventLog.ToString, applied to this
      /// GeoLocation.
      /// </summary>
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GeoLocation, string>>(new PrintfFormat<FSharpFunc<GeoLocation, string>, Unit, string, string, GeoLocation>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Orders by continent, country, region and region code using F# generic comparison, where
      /// None sorts before any Some. So a location with no continent precedes one with Some "Asia",
      /// and Some "Asia" precedes Some "Europe".
      /// </summary>
      public int CompareTo(GeoLocation obj)
      {
        if (this != null)
          if (obj != null)
          {
            // The non-comparer overload uses the default F# generic comparer for every option key.
            global::System.Collections.IComparer genericComparer = LanguagePrimitives.GenericComparer;
            
            int num1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(genericComparer, this.continentName, obj.continentName);
            if (num1 < 0)
              return num1;
            if (num1 > 0)
              return num1;
            global::System.Collections.IComparer comparer1 = genericComparer;
            
            int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer1, this.countryName, obj.countryName);
            if (num2 < 0)
              return num2;
            if (num2 > 0)
              return num2;
            global::System.Collections.IComparer comparer = genericComparer;
            
            int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, this.regionName, obj.regionName);
            if (num3 < 0)
              return num3;
            if (num3 > 0)
              return num3;
            global::System.Collections.IComparer comparer2 = genericComparer;
            
            // Only negative results return here. A zero or positive num4 goes to the helper, which
            // orders the remaining fields from city onward.
            int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer2, this.regionCodeValue, obj.regionCodeValue);
            if (num4 < 0)
              return num4;
            return ApiTypes.CompareGeoLocationsPrimary(this, obj, num4, null);
          }
          else
            return 1;
        // Null on the left: two nulls are equal, otherwise null sorts first.
        return obj != null ? -1 : 0;
      }

      public int CompareTo(object obj) => this.CompareTo((GeoLocation) obj);
      /// <summary>
      /// Structural comparison with a caller-supplied comparer, used for all four inline keys and
      /// passed on to the helper.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        // The cast runs before the null test, so a non-GeoLocation argument throws
        // InvalidCastException while null passes through.
        GeoLocation obj1 = (GeoLocation) obj;
        if (this != null)
        {
          if (obj != null)
          {
            int num1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.continentName, ((GeoLocation) obj).continentName);
            if (num1 < 0)
              return num1;
            if (num1 > 0)
              return num1;
            int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.countryName, ((GeoLocation) obj).countryName);
            if (num2 < 0)
              return num2;
            if (num2 > 0)
              return num2;
            int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.regionName, ((GeoLocation) obj).regionName);
            if (num3 < 0)
              return num3;
            if (num3 > 0)
              return num3;
            int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.regionCodeValue, ((GeoLocation) obj).regionCodeValue);
            if (num4 < 0)
              return num4;
            // Passes comp, obj1 and num4, which is at least 0, so the helper decides the order
            // from the remaining fields.
            return ApiTypes.CompareGeoLocationsPrimaryWithComparer(comp, this, obj1, num4, null);
          }
          return 1;
        }
        return obj != null ? -1 : 0;
      }

      /// <summary>
      /// Hashes via HashGeoLocation with the given comparer. It must stay consistent with both
      /// Equals overloads.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp) => this == null ? 0 : ApiTypes.HashGeoLocation(comp, this, null);

      /// <summary>
      /// The default hash goes through the generic equality comparer, the same one F# collections
      /// use.
      /// </summary>
      public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      /// <summary>
      /// Comparer-aware equality: continent, country and region are checked inline with comp.
      /// Region code and the later fields are left to EqualGeoLocations, which also receives comp.
      /// </summary>
      public bool Equals(GeoLocation obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
          return obj != null && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.continentName, obj.continentName) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.countryName, obj.countryName) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.regionName, obj.regionName) && ApiTypes.EqualGeoLocations(this, obj, comp, null);
        return object.ReferenceEquals(null, obj);
      }

      /// <summary>
      /// Returns false for null or a foreign type without calling the typed overload.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        GeoLocation b = this;
        return obj is GeoLocation other && b.Equals(other, comp);
      }

      /// <summary>
      /// Uses F# ER equality and checks five option fields inline, from continent through city. Two
      /// locations differing only in city, Some "Lyon" versus None, are unequal before
      /// EqualGeoLocationsNanAware runs.
      /// </summary>
      public bool Equals(GeoLocation obj)
      {
        if (this != null)
          return obj != null && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.continentName, obj.continentName) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.countryName, obj.countryName) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.regionName, obj.regionName) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.regionCodeValue, obj.regionCodeValue) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.cityName, obj.cityName) && ApiTypes.EqualGeoLocationsNanAware(this, obj, null);
        return object.ReferenceEquals(null, obj);
      }

      /// <summary>
      /// Object override: false for null or other types, otherwise the typed equality above,
      /// keeping Equals and GetHashCode paired.
      /// </summary>
      public sealed override bool Equals(object obj) => obj is GeoLocation other && this.Equals(other);
    }
  }
}
