/*
 * Defines three immutable record types: a request naming cells to process with optional naming,
 * tagging and iteration settings; a status snapshot with cell and download progress; and an
 * options reply listing targets, models and default cell selections. Each type stores its values
 * in internal fields that only the constructor assigns, and exposes them through read-only
 * getters. Ordering and equality walk the fields in a fixed order and stop at the first
 * difference, so reordering those checks changes sort results. Part of the comparison, hashing and
 * comparer-based equality of AiRequest is handed to static helpers on ServerTypes, which receive
 * both records and a trailing null argument.
 */
using System;
using System.Collections.Generic;
using Microsoft.FSharp.Core;


namespace Renvato
{
  public static partial class ServerTypes
  {
    /// <summary>
    /// Record of one request: the selected cells, a submit flag, and optional custom name, tag map,
    /// three tag flags and iteration count. The constructor stores the cells array by reference and
    /// does not copy it, so a caller that later mutates the array it passed in also changes what
    /// this record reports and how it compares.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class AiRequest : global::System.IEquatable<ServerTypes.AiRequest>, global::System.Collections.IStructuralEquatable, global::System.IComparable<ServerTypes.AiRequest>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Backing field for cells, hidden from debugger windows so the property is shown instead.
      /// The constructor does not check it, so it may be null.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal ServerTypes.AiCellSelectionEntry[] cellEntries;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool submitFlag;

      /// <summary>
      /// An F# option whose None is a null reference. Test for Some before reading Value, because
      /// reading Value on None throws NullReferenceException.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<string> customNameValue;

      /// <summary>
      /// An optional immutable F# map from tag name to tag value. Equality and comparison look at
      /// its keys and values, not at its identity.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpMap<string, string>> tagMap;

      /// <summary>
      /// The three tag flags are optional booleans, so None (null) and Some false are different
      /// values under both equality and ordering.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<bool> tagSerialFlag;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<bool> tagHostnameFlag;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<bool> tagUsernameFlag;

      /// <summary>
      /// An optional iteration count. The record places no range on it, so zero or negative counts
      /// are stored as given.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<int> iterationTotal;

      /// <summary>
      /// Tells the trimmer to keep every public and non-public field and property of AiRequest
      /// whenever this constructor is kept. This lets reflection-based serializers still find the
      /// members after trimming.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(
        global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields |
        global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields |
        global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties |
        global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,
        typeof(global::Renvato.ServerTypes.AiRequest))]
      public AiRequest(global::Renvato.ServerTypes.AiCellSelectionEntry[] cells, bool shouldSubmit, global::Microsoft.FSharp.Core.FSharpOption<string> customName, global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpMap<string, string>> tags, global::Microsoft.FSharp.Core.FSharpOption<bool> tagSerial, global::Microsoft.FSharp.Core.FSharpOption<bool> tagHostname, global::Microsoft.FSharp.Core.FSharpOption<bool> tagUsername, global::Microsoft.FSharp.Core.FSharpOption<int> iterationCount)
      {
        // Each argument is stored exactly as passed, with no validation; null cells and None
        // options pass straight through.
        this.cellEntries = cells;
        this.submitFlag = shouldSubmit;
        this.customNameValue = customName;
        this.tagMap = tags;
        this.tagSerialFlag = tagSerial;
        this.tagHostnameFlag = tagHostname;
        this.tagUsernameFlag = tagUsername;
        this.iterationTotal = iterationCount;
      }

      /// <summary>
      /// Marks this getter as F# record field 0. F# reflection and structural printing list the
      /// fields by these indices, so renumbering them changes the order those tools see.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public ServerTypes.AiCellSelectionEntry[] cells
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.cellEntries;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public bool shouldSubmit
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.submitFlag;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public global::Microsoft.FSharp.Core.FSharpOption<string> customName
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.customNameValue;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpMap<string, string>> tags
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.tagMap;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public global::Microsoft.FSharp.Core.FSharpOption<bool> tagSerial
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.tagSerialFlag;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public global::Microsoft.FSharp.Core.FSharpOption<bool> tagHostname
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.tagHostnameFlag;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
      public global::Microsoft.FSharp.Core.FSharpOption<bool> tagUsername
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.tagUsernameFlag;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
      public global::Microsoft.FSharp.Core.FSharpOption<int> iterationCount
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.iterationTotal;
        }
      }

      /// <summary>
      /// Formats the record through F# printf, using a format string fetched from
      /// ResourceDecoder.LookupString. The PrintfFormat is built as a one-argument function over
      /// AiRequest and then invoked with this record; AiOptionsResponse uses the same lookup key.
      /// </summary>
      public override string ToString()
      {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<ServerTypes.AiRequest, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<ServerTypes.AiRequest, string>, global::Microsoft.FSharp.Core.Unit, string, string, ServerTypes.AiRequest>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Orders records lexicographically: cells first, then shouldSubmit, then customName, and
      /// only on a three-way tie are the remaining fields handed to
      /// ServerTypes.CompareAiRequestOptions. A null record sorts before any non-null one, and two
      /// nulls compare as 0. The first nonzero result is returned unchanged, so callers should test
      /// its sign rather than its size.
      /// </summary>
      public int CompareTo(ServerTypes.AiRequest obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // F# generic comparison orders arrays by length before comparing elements. A one-entry
            // cells array therefore sorts before a two-entry one, whatever their contents.
            int l = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<ServerTypes.AiCellSelectionEntry[]>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.cellEntries, obj.cellEntries);
            if (l < 0)
              return l;
            if (l > 0)
              return l;
            _ = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
            int l2;
            int l3;
            bool obj2 = submitFlag;
            bool obj3 = obj.submitFlag;
            // Turns each bool into 0 or 1 and subtracts, so the result is -1, 0 or 1. For example,
            // this true and other false gives 1 - 0 = 1, which puts false before true.
            l2 = (obj2 ? 1 : 0) - (obj3 ? 1 : 0);
            if (l2 < 0)
              return l2;
            if (l2 > 0)
              return l2;
            // Under F# comparison, a None name (null) sorts before any Some name, and two Some
            // values compare by their strings.
            l3 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.customNameValue, obj.customNameValue);
            if (l3 < 0)
              return l3;
            if (l3 > 0)
              return l3;
            // Reached only when cells, shouldSubmit and customName all tie. The helper gets both
            // records and a null third argument, and its result is returned as the final answer.
            return ServerTypes.CompareAiRequestOptions(this, obj, null);
          }
          else
            return 1;
        }
        else
          if (obj != null)
            return -1;
          else
            return 0;
      }

      /// <summary>
      /// The cast throws InvalidCastException when the argument is not an AiRequest. A null
      /// argument casts to a null AiRequest, so a non-null receiver returns 1.
      /// </summary>
      public int CompareTo(object obj)
      {
        return CompareTo((ServerTypes.AiRequest)obj);
      }

      /// <summary>
      /// Same field order as the typed CompareTo, but the caller's comparer is passed into each
      /// field comparison and into the helper. IStructuralComparable uses this path when records
      /// are nested inside structures compared with a custom comparer.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        // The argument is cast once up front, so a wrong type throws before any field is read.
        ServerTypes.AiRequest obj2 = (ServerTypes.AiRequest)obj;
        if (this != null)
        {
          if ((ServerTypes.AiRequest)obj != null)
          {
            int l = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<ServerTypes.AiCellSelectionEntry[]>(comp, this.cellEntries, obj2.cellEntries);
            if (l < 0)
              return l;
            if (l > 0)
              return l;
            int l2;
            int l3;
            bool obj3 = submitFlag;
            bool obj4 = obj2.submitFlag;
            l2 = (obj3 ? 1 : 0) - (obj4 ? 1 : 0);
            if (l2 < 0)
              return l2;
            if (l2 > 0)
              return l2;
            l3 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.customNameValue, obj2.customNameValue);
            if (l3 < 0)
              return l3;
            if (l3 > 0)
              return l3;
            // The comparer-aware helper receives comp, so nested values are ordered by the same
            // comparer as the leading fields.
            return ServerTypes.CompareAiRequestOptionsWith(comp, this, obj2, null);
          }
          else
            return 1;
        }
        else
          if ((ServerTypes.AiRequest)obj != null)
            return -1;
          else
            return 0;
      }

      /// <summary>
      /// The structural hash is computed entirely by GetAiRequestHashCode with the given comparer;
      /// a null receiver hashes to 0.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          return ServerTypes.GetAiRequestHashCode(comp, this, null);
        }
        else
          return 0;
      }

      /// <summary>
      /// The default hash runs through the comparer overload with F#'s GenericEqualityComparer, so
      /// one helper serves both hashing entry points.
      /// </summary>
      public override int GetHashCode()
      {
        return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Anything that is not an AiRequest, null included, returns false. Unlike CompareTo(object),
      /// this overload never throws on the wrong type.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        if (obj is ServerTypes.AiRequest obj2)
        {
          return Equals(obj2, comp);
        }
        else
          return false;
      }

      /// <summary>
      /// Two nulls are equal and null versus non-null is not. When both are present, the
      /// field-by-field check is done by EqualsAiRequestWith using comp.
      /// </summary>
      public bool Equals(ServerTypes.AiRequest obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            return ServerTypes.EqualsAiRequestWith(this, obj, comp, null);
          }
          else
            return false;
        }
        else
          return obj == null;
      }

      /// <summary>
      /// Reaches the typed Equals only through a type test, so a foreign type or null gives false.
      /// </summary>
      public override bool Equals(object obj)
      {
        if (obj is ServerTypes.AiRequest obj2)
        {
          return Equals(obj2);
        }
        else
          return false;
      }

      /// <summary>
      /// Compares all eight fields in declaration order and returns false at the first mismatch. It
      /// uses F# equivalence-relation equality, under which arrays compare by their elements. For
      /// example, two requests built from separate arrays holding equal entries, with all other
      /// fields equal, are equal.
      /// </summary>
      public bool Equals(ServerTypes.AiRequest obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<ServerTypes.AiCellSelectionEntry[]>(this.cellEntries, obj.cellEntries))
            {
              // The submit flag is a plain bool, so direct == is enough here.
              if (this.submitFlag == obj.submitFlag)
              {
                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(this.customNameValue, obj.customNameValue))
                {
                  if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpMap<string, string>>>(this.tagMap, obj.tagMap))
                  {
                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<bool>>(this.tagSerialFlag, obj.tagSerialFlag))
                    {
                      if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<bool>>(this.tagHostnameFlag, obj.tagHostnameFlag))
                      {
                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<bool>>(this.tagUsernameFlag, obj.tagUsernameFlag))
                        {
                          // Every earlier field has matched by this point, so the iteration count
                          // alone decides the result.
                          return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(this.iterationTotal, obj.iterationTotal);
                        }
                        else
                          return false;
                      }
                      else
                        return false;
                    }
                    else
                      return false;
                  }
                  else
                    return false;
                }
                else
                  return false;
              }
              else
                return false;
            }
            else
              return false;
          }
          else
            return false;
        }
        else
          return obj == null;
      }
    }

    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed partial class AiStatusResponse : global::System.IEquatable<ServerTypes.AiStatusResponse>, global::System.Collections.IStructuralEquatable, global::System.IComparable<ServerTypes.AiStatusResponse>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Backing field for isRunning; the constructor parameter named isRunning is stored here
      /// under a different name.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool isAvailable;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string phaseText;

      /// <summary>
      /// Elapsed time as whole seconds in an int.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal int elapsedSecondsValue;

      /// <summary>
      /// Backing field for cancellationRequested.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool cancelFlag;

      /// <summary>
      /// Filled from the totalCells constructor argument and returned by the totalCells getter,
      /// despite its field name.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal int activeJobs;

      /// <summary>
      /// Optional position of the current cell; None when no cell position is reported.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<int> cellIndexValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<string> cellLabelText;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<string> resourceName;

      /// <summary>
      /// Optional download percentage. The record does not enforce any range, so callers must not
      /// assume 0 to 100.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<int> percentValue;

      /// <summary>
      /// Optional download position, stored beside storedDownloadTotal; neither value is checked
      /// against the other.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<int> indexValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<int> storedDownloadTotal;

      /// <summary>
      /// Byte counts are held as long, so sizes above int's 2,147,483,647 limit fit without
      /// wrapping.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<long> bytesDoneValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<long> storedDownloadTotalBytes;

      /// <summary>
      /// Optional transfer rate as a double. Being floating point, it can hold fractions, and NaN
      /// if a producer supplies one.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<double> bytesPerSecondValue;

      /// <summary>
      /// Optional remaining-time estimate in whole seconds.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<int> etaValue;

      /// <summary>
      /// Optional result identifier, paired with two separate optional error texts below.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<string> resultKey;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<string> submissionErrorText;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<string> lastErrorText;

      /// <summary>
      /// Same trimming rule as on AiRequest: whenever this constructor is kept, all fields and
      /// properties of AiStatusResponse are kept for reflection.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(
        global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields |
        global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields |
        global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties |
        global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,
        typeof(global::Renvato.ServerTypes.AiStatusResponse))]
      public AiStatusResponse(bool isRunning, string phase, int elapsedSeconds, bool cancellationRequested, int totalCells, global::Microsoft.FSharp.Core.FSharpOption<int> currentCellIndex, global::Microsoft.FSharp.Core.FSharpOption<string> currentCellLabel, global::Microsoft.FSharp.Core.FSharpOption<string> downloadResource, global::Microsoft.FSharp.Core.FSharpOption<int> downloadPercent, global::Microsoft.FSharp.Core.FSharpOption<int> downloadIndex, global::Microsoft.FSharp.Core.FSharpOption<int> downloadTotal, global::Microsoft.FSharp.Core.FSharpOption<long> downloadBytesDone, global::Microsoft.FSharp.Core.FSharpOption<long> downloadTotalBytes, global::Microsoft.FSharp.Core.FSharpOption<double> downloadBytesPerSecond, global::Microsoft.FSharp.Core.FSharpOption<int> downloadEtaSeconds, global::Microsoft.FSharp.Core.FSharpOption<string> resultId, global::Microsoft.FSharp.Core.FSharpOption<string> submissionError, global::Microsoft.FSharp.Core.FSharpOption<string> lastError)
      {
        // The assignments map eighteen parameters to fields in order. Some names differ (isRunning
        // to isAvailable, totalCells to activeJobs), so a rename must keep each pair aligned.
        this.isAvailable = isRunning;
        this.phaseText = phase;
        this.elapsedSecondsValue = elapsedSeconds;
        this.cancelFlag = cancellationRequested;
        this.activeJobs = totalCells;
        this.cellIndexValue = currentCellIndex;
        this.cellLabelText = currentCellLabel;
        this.resourceName = downloadResource;
        this.percentValue = downloadPercent;
        this.indexValue = downloadIndex;
        this.storedDownloadTotal = downloadTotal;
        this.bytesDoneValue = downloadBytesDone;
        this.storedDownloadTotalBytes = downloadTotalBytes;
        this.bytesPerSecondValue = downloadBytesPerSecond;
        this.etaValue = downloadEtaSeconds;
        this.resultKey = resultId;
        this.submissionErrorText = submissionError;
        this.lastErrorText = lastError;
      }

      /// <summary>
      /// Record field 0; these indices follow the constructor's parameter order.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public bool isRunning
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.isAvailable;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public string phase
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.phaseText;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public int elapsedSeconds
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.elapsedSecondsValue;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public bool cancellationRequested
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.cancelFlag;
        }
      }

      /// <summary>
      /// Returns activeJobs, which holds the constructor's totalCells argument.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public int totalCells
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.activeJobs;
        }
      }

      /// <summary>
      /// Optional current cell index; None means no cell index was reported.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public global::Microsoft.FSharp.Core.FSharpOption<int> currentCellIndex
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.cellIndexValue;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
      public global::Microsoft.FSharp.Core.FSharpOption<string> currentCellLabel
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.cellLabelText;
        }
      }
    }

    public sealed partial class AiOptionsResponse : global::System.IEquatable<ServerTypes.AiOptionsResponse>, global::System.Collections.IStructuralEquatable, global::System.IComparable<ServerTypes.AiOptionsResponse>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Record field 2, returning cellSelectionList; it comes after the target and model arrays in
      /// both comparison and equality.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public ServerTypes.AiCellSelectionEntry[] defaultSelections
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.cellSelectionList;
        }
      }

      /// <summary>
      /// Uses the same format-string lookup key as AiRequest.ToString, with the PrintfFormat typed
      /// over AiOptionsResponse.
      /// </summary>
      public override string ToString()
      {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<ServerTypes.AiOptionsResponse, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<ServerTypes.AiOptionsResponse, string>, global::Microsoft.FSharp.Core.Unit, string, string, ServerTypes.AiOptionsResponse>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Orders by targetInfos, then modelInfos, then cellSelectionList, returning the first
      /// nonzero result. Each array is compared by length first, then element by element, with null
      /// sorting before non-null.
      /// </summary>
      public int CompareTo(ServerTypes.AiOptionsResponse obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int l = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<ServerTypes.AiTargetInfo[]>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.targetInfos, obj.targetInfos);
            if (l < 0)
              return l;
            if (l > 0)
              return l;
            int l2 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<ServerTypes.AiModelInfo[]>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.modelInfos, obj.modelInfos);
            if (l2 < 0)
              return l2;
            if (l2 > 0)
              return l2;
            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<ServerTypes.AiCellSelectionEntry[]>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.cellSelectionList, obj.cellSelectionList);
          }
          else
            return 1;
        }
        else
          if (obj != null)
            return -1;
          else
            return 0;
      }

      /// <summary>
      /// A wrong type throws InvalidCastException; null casts through and yields 1 for a non-null
      /// receiver.
      /// </summary>
      public int CompareTo(object obj)
      {
        return CompareTo((ServerTypes.AiOptionsResponse)obj);
      }

      /// <summary>
      /// Same order as the typed CompareTo, with the supplied comparer passed into all three array
      /// comparisons.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        ServerTypes.AiOptionsResponse obj2 = (ServerTypes.AiOptionsResponse)obj;
        if (this != null)
        {
          if ((ServerTypes.AiOptionsResponse)obj != null)
          {
            int l = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<ServerTypes.AiTargetInfo[]>(comp, this.targetInfos, obj2.targetInfos);
            if (l < 0)
              return l;
            if (l > 0)
              return l;
            int l2 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<ServerTypes.AiModelInfo[]>(comp, this.modelInfos, obj2.modelInfos);
            if (l2 < 0)
              return l2;
            if (l2 > 0)
              return l2;
            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<ServerTypes.AiCellSelectionEntry[]>(comp, this.cellSelectionList, obj2.cellSelectionList);
          }
          else
            return 1;
        }
        else
          if ((ServerTypes.AiOptionsResponse)obj != null)
            return -1;
          else
            return 0;
      }

      /// <summary>
      /// Mixes the three field hashes in reverse field order, starting from 0: each step shifts the
      /// running value, adds the next field hash and then a fixed constant. For example, if
      /// cellSelectionList hashes to 5, the first step gives -1640531527 + (0 + 0 + 5) =
      /// -1640531522. This relies on unchecked arithmetic; with overflow checking enabled, the
      /// additions could throw OverflowException.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          int x = 0;
          x = -1640531527 + ((x << 6) + (x >> 2) + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ServerTypes.AiCellSelectionEntry[]>(comp, this.cellSelectionList));
          x = -1640531527 + ((x << 6) + (x >> 2) + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ServerTypes.AiModelInfo[]>(comp, this.modelInfos));
          x = -1640531527 + ((x << 6) + (x >> 2) + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ServerTypes.AiTargetInfo[]>(comp, this.targetInfos));
          return x;
        }
        else
          return 0;
      }

      /// <summary>
      /// The default hash uses F#'s GenericEqualityComparer through the comparer overload.
      /// </summary>
      public override int GetHashCode()
      {
        return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Compares targets, models and selections through the supplied comparer, stopping at the
      /// first array that differs. Two null records are equal.
      /// </summary>
      public bool Equals(ServerTypes.AiOptionsResponse obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ServerTypes.AiTargetInfo[]>(comp, this.targetInfos, obj.targetInfos))
            {
              if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ServerTypes.AiModelInfo[]>(comp, this.modelInfos, obj.modelInfos))
              {
                return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ServerTypes.AiCellSelectionEntry[]>(comp, this.cellSelectionList, obj.cellSelectionList);
              }
              else
                return false;
            }
            else
              return false;
          }
          else
            return false;
        }
        else
          return obj == null;
      }

      /// <summary>
      /// Type-tests before delegating; null or another type gives false without throwing.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        if (obj is ServerTypes.AiOptionsResponse obj2)
        {
          return Equals(obj2, comp);
        }
        else
          return false;
      }

      /// <summary>
      /// Routes to the typed equality only after a successful type test.
      /// </summary>
      public override bool Equals(object obj)
      {
        if (obj is ServerTypes.AiOptionsResponse obj2)
        {
          return Equals(obj2);
        }
        else
          return false;
      }

      /// <summary>
      /// Uses equivalence-relation equality on all three arrays in the same order as CompareTo.
      /// Arrays are equal when their lengths match and their elements are equal pairwise.
      /// </summary>
      public bool Equals(ServerTypes.AiOptionsResponse obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<ServerTypes.AiTargetInfo[]>(this.targetInfos, obj.targetInfos))
            {
              if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<ServerTypes.AiModelInfo[]>(this.modelInfos, obj.modelInfos))
              {
                return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<ServerTypes.AiCellSelectionEntry[]>(this.cellSelectionList, obj.cellSelectionList);
              }
              else
                return false;
            }
            else
              return false;
          }
          else
            return false;
        }
        else
          return obj == null;
      }
    }
  }
}
