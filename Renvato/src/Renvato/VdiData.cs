/*
 * Saves, updates and reloads VDI benchmark test records through the Database helpers, and reports
 * the outcome as F# Result values. Each write builds an F# list of name/value parameter tuples,
 * runs its main statement, then runs one shared follow-up statement built from three looked-up
 * fragments with no parameters. Optional F# strings become DBNull through OptionToObject, and
 * structured record parts are stored as compact JSON. The nested FSharpFunc subclasses are
 * singleton function objects that can be passed wherever F# code expects a function, mapping raw
 * object[] rows to records, grid rows, tags or an integer.
 */
using System;
using Microsoft.Data.Sqlite;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using static Renvato.Database;
using static Renvato.TestTypes;
using Unit = Microsoft.FSharp.Core.Unit;
using static Renvato.VdiTypes;

namespace Renvato
{
    public static partial class VdiData
    {
        /// <summary>
        /// An F# None option is represented as null at runtime, so None maps to DBNull.Value and is
        /// stored as SQL NULL, while Some x yields the wrapped value itself.
        /// </summary>
        internal static object OptionToObject<a>(FSharpOption<a> x) => 
          x != null ? x.Value : DBNull.Value;

        /// <summary>
        /// Returns the same fixed string constant on every call.
        /// </summary>
        internal static string GetTableName() => "4fb725ed-2e92-4ffe-9f49-c6b979fe8585";

        /// <summary>
        /// Writes every field of the record in one statement and returns the same record unchanged
        /// on success, or an Error carrying the exception message on any failure, so callers never
        /// see a thrown exception from this method.
        /// </summary>
        public static FSharpResult<VdiTestRecord, string> SaveTestRecord(VdiTestRecord r)
        {
          FSharpResult<VdiTestRecord, string> success;
          try
          {
            // The parameter name paired with each field decides which column it lands in, and the
            // names do not always echo the field names: for example isSubmittedValue goes to
            // is_under_load and tagsValue goes to user_id. Keep this pairing in step with the SQL
            // text.
            var p = ListModule.OfArray(new Tuple<string, object>[]
            {
              new Tuple<string, object>("id", r.idValue),
              new Tuple<string, object>(ResourceDecoder.LookupString(-1293245695), r.dateValue),
              new Tuple<string, object>(ResourceDecoder.LookupString(-1293245683), r.durationValue),
              new Tuple<string, object>(ResourceDecoder.LookupString(-1293245571), r.checksumValue),
              new Tuple<string, object>("is_under_load", r.isSubmittedValue),
              new Tuple<string, object>("load_location_name", VdiData.OptionToObject<string>(r.submissionErrorValue)),
              new Tuple<string, object>(ResourceDecoder.LookupString(-1293245765), r.sourceValue),
              new Tuple<string, object>("user_id", VdiData.OptionToObject<string>(r.tagsValue)),
              new Tuple<string, object>(ResourceDecoder.LookupString(-1293245807), r.renvatoAppValue),
              new Tuple<string, object>(ResourceDecoder.LookupString(-1293245819), r.renvatoVersionValue),
              new Tuple<string, object>(ResourceDecoder.LookupString(-1293339978), VdiData.OptionToObject<string>(r.customNameValue)),
              new Tuple<string, object>(ResourceDecoder.LookupString(-1293308430), r.effectiveFpsValue),
              new Tuple<string, object>(ResourceDecoder.LookupString(-1293308442), r.droppedFrameCountValue),
              new Tuple<string, object>(ResourceDecoder.LookupString(-1293308449), r.droppedFramePercentValue),
              new Tuple<string, object>(ResourceDecoder.LookupString(-1293308614), r.frameJitterMsValue),
              new Tuple<string, object>(ResourceDecoder.LookupString(-1293308625), r.overallQualityValue),
              new Tuple<string, object>(ResourceDecoder.LookupString(-1293308671), r.ssimValue),
              new Tuple<string, object>(ResourceDecoder.LookupString(-1293308659), r.deltaEValue),
              new Tuple<string, object>(ResourceDecoder.LookupString(-1293308545), r.avgLatencyMsValue),
              new Tuple<string, object>(ResourceDecoder.LookupString(-1293308589), r.p95LatencyMsValue),
              new Tuple<string, object>(ResourceDecoder.LookupString(-1293308601), r.latencySampleCountValue),
              new Tuple<string, object>(ResourceDecoder.LookupString(-1293308739), JsonConvert.SerializeObject(r.fullResultValue, Formatting.None, Extensions.SerializerSettings)),
              new Tuple<string, object>(ResourceDecoder.LookupString(-1293245834), JsonConvert.SerializeObject(r.sensorDataValue, Formatting.None, Extensions.SerializerSettings)),
              new Tuple<string, object>(ResourceDecoder.LookupString(-1293245852), JsonConvert.SerializeObject(r.systemValue, Formatting.None, Extensions.SerializerSettings))
            });
            // The main write runs first; if it throws, the follow-up statement below is skipped
            // and the catch turns the exception into an Error.
            Database.ExecuteNonQuery(ResourceDecoder.LookupString(-1293309150), p);
            // This follow-up statement is the same one run by the other write methods here and
            // takes no parameters.
            Database.Execute(ResourceDecoder.LookupString(-1293245880) + ResourceDecoder.LookupString(-1293407276) + ResourceDecoder.LookupString(-1293245038), FSharpList<Tuple<string, object>>.Empty);
            success = FSharpResult<VdiTestRecord, string>.NewOk(r);
          }
          catch (Exception ex0)
          {
            // Objects thrown that are not Exception instances arrive wrapped in
            // RuntimeWrappedException, so the wrapped object is taken out before its message is
            // read.
            object exception1 = ex0 is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) ex0).WrappedException : ex0;
            Exception exception = (Exception) exception1;
            // Every failure produces the same "Database error: " prefix followed by the message of
            // the underlying exception.
            success = FSharpResult<VdiTestRecord, string>.NewError("Database error: " + exception.Message);
          }
          return success;
        }

        /// <summary>
        /// Inserts or updates a row keyed by id with just the load flag and optional location name.
        /// When name is None, load_location_name is bound to DBNull.
        /// </summary>
        public static FSharpResult<Unit, string> InsertRecord(Guid id, bool isUnderLoad, FSharpOption<string> name)
        {
          FSharpResult<Unit, string> success;
          try
          {
            // The list is built by nested Cons calls, so its order is id, is_under_load,
            // load_location_name.
            var p = FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("id", id), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("is_under_load", isUnderLoad), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("load_location_name", VdiData.OptionToObject<string>(name)), FSharpList<Tuple<string, object>>.Empty)));
            Database.ExecuteNonQuery(ResourceDecoder.LookupString(-1293308685), p);
            Database.Execute(ResourceDecoder.LookupString(-1293245880) + ResourceDecoder.LookupString(-1293407276) + ResourceDecoder.LookupString(-1293245038), FSharpList<Tuple<string, object>>.Empty);
            // F# Unit has null as its runtime value, so Ok(null) is the F# Ok ().
            success = FSharpResult<Unit, string>.NewOk(null);
          }
          catch (Exception ex0)
          {
            object exception1 = ex0 is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) ex0).WrappedException : ex0;
            Exception exception = (Exception) exception1;
            // Failures here use the prefix "Update load error: " so callers can tell this path
            // apart from SaveTestRecord.
            success = FSharpResult<Unit, string>.NewError("Update load error: " + exception.Message);
          }
          return success;
        }

        /// <summary>
        /// Sets user_id on the stored row with the given id and returns a copy of the record with
        /// tagsValue set to Some(userId). It has no try/catch, so database exceptions reach the
        /// caller instead of becoming an Error.
        /// </summary>
        public static FSharpResult<VdiTestRecord, string> UpdateRecordField(VdiTestRecord record, string userId)
        {
          int arg = Database.ExecuteNonQuery(ResourceDecoder.LookupString(-1293308802), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("user_id", userId), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("id", record.idValue), FSharpList<Tuple<string, object>>.Empty)));
          // A count of zero means no row had this id. For example, if ExecuteNonQuery returns 0,
          // the result is an Error and the follow-up statement is not run; if it returns 1,
          // execution continues.
          if (arg <= 0)
          {
            return FSharpResult<VdiTestRecord, string>.NewError(ResourceDecoder.LookupString(-1293308990));
          }
          Database.Execute(ResourceDecoder.LookupString(-1293245880) + ResourceDecoder.LookupString(-1293407276) + ResourceDecoder.LookupString(-1293245038), FSharpList<Tuple<string, object>>.Empty);
          // F# records are immutable, so a new VdiTestRecord is built that copies every field and
          // changes only the tags position to the new user id.
          return FSharpResult<VdiTestRecord, string>.NewOk(new VdiTestRecord(record.idValue, record.dateValue, record.durationValue, record.checksumValue, record.isSubmittedValue, record.submissionErrorValue, record.sourceValue, FSharpOption<string>.Some(userId), record.renvatoAppValue, record.renvatoVersionValue, record.customNameValue, record.effectiveFpsValue, record.droppedFrameCountValue, record.droppedFramePercentValue, record.frameJitterMsValue, record.overallQualityValue, record.ssimValue, record.deltaEValue, record.avgLatencyMsValue, record.p95LatencyMsValue, record.latencySampleCountValue, record.fullResultValue, record.sensorDataValue, record.systemValue));
        }

        /// <summary>
        /// Fetches the latest record for the session and, only when that lookup succeeds, runs an
        /// UPDATE that sets session_id to NULL, followed by the shared follow-up statement.
        /// </summary>
        public static FSharpResult<VdiTestRecord, string> LoadTestRecord(string sessionId)
        {
          // GetLatestVdiRecord is defined in another part of this partial class; its result is
          // what this method returns.
          FSharpResult<VdiTestRecord, string> r = VdiData.GetLatestVdiRecord(sessionId);
          if (r.IsOk)
          {
            VdiTestRecord vdiTestRecord = r.ResultValue;
            // The single positional placeholder is bound to the record's id value; the tuple's
            // "id" name does not affect a "?" placeholder.
            Database.Execute("UPDATE vdi_benchmark_records SET session_id = NULL WHERE session_id = ?", FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("id", vdiTestRecord.idValue), FSharpList<Tuple<string, object>>.Empty));
            Database.Execute(ResourceDecoder.LookupString(-1293245880) + ResourceDecoder.LookupString(-1293407276) + ResourceDecoder.LookupString(-1293245038), FSharpList<Tuple<string, object>>.Empty);
          }
          // The lookup result is returned as fetched, so an Error passes straight through and an
          // Ok holds the record as it was read. Exceptions from the two Execute calls are not
          // caught here.
          return r;
        }

        /// <summary>
        /// A function object that maps one raw row to a VdiTestRecord through ReadTestRecord,
        /// exposed as a single shared Instance.
        /// </summary>
        internal sealed class TestRecordFactory : FSharpFunc<object[], VdiTestRecord>
        {
          internal static readonly TestRecordFactory Instance = new TestRecordFactory();

          public override VdiTestRecord Invoke(object[] row)
          {
            return VdiData.ReadTestRecord(row);
          }
        }

        /// <summary>
        /// Maps a string to an option. Eleven known values come back as Some of the same text,
        /// three map to Some of a different looked-up string, and anything else gives None.
        /// </summary>
        internal sealed class StringOptionMatcher : FSharpFunc<string, FSharpOption<string>>
        {
          internal static readonly StringOptionMatcher Instance = new StringOptionMatcher();

          public override FSharpOption<string> Invoke(string value)
          {
            // string.Equals compares ordinally and is case-sensitive, so a value that differs only
            // in letter case falls through to None.
            if (string.Equals(value, ResourceDecoder.LookupString(-1293192473)))
              return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293192473));
            if (string.Equals(value, ResourceDecoder.LookupString(-1293310370)))
              return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293310370));
            if (string.Equals(value, ResourceDecoder.LookupString(-1293310387)))
              return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293310387));
            if (string.Equals(value, ResourceDecoder.LookupString(-1293309531)))
              return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293309531));
            if (string.Equals(value, ResourceDecoder.LookupString(-1293309565)))
              return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293309565));
            if (string.Equals(value, ResourceDecoder.LookupString(-1293309449)))
              return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293309449));
            if (string.Equals(value, ResourceDecoder.LookupString(-1293309464)))
              return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293309464));
            if (string.Equals(value, ResourceDecoder.LookupString(-1293309481)))
              return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293309481));
            if (string.Equals(value, ResourceDecoder.LookupString(-1293309504)))
              return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293309504));
            if (string.Equals(value, ResourceDecoder.LookupString(-1293309641)))
              return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293309641));
            if (string.Equals(value, ResourceDecoder.LookupString(-1293309654)))
              return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293309654));
            // From here on the returned text is a different lookup from the one matched, so these
            // three inputs are translated rather than echoed back.
            if (string.Equals(value, ResourceDecoder.LookupString(-1293238633)))
              return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293257443));
            if (string.Equals(value, ResourceDecoder.LookupString(-1293238655)))
              return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293257363));
            if (string.Equals(value, ResourceDecoder.LookupString(-1293238541)))
              return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293238560));
            // Null is the runtime form of F# None.
            return null;
          }
        }

        /// <summary>
        /// A shared function object that turns one raw row into a GridVdiRow through ReadGridRow.
        /// </summary>
        internal sealed class GridRowFactory : FSharpFunc<object[], GridVdiRow>
        {
          internal static readonly GridRowFactory Instance = new GridRowFactory();

          public override GridVdiRow Invoke(object[] row)
          {
            return VdiData.ReadGridRow(row);
          }
        }

        /// <summary>
        /// Splits a (key, value) tuple into a GridTag, keeping the order: Item1 becomes the key and
        /// Item2 becomes the value.
        /// </summary>
        internal sealed class GridTagFactory : FSharpFunc<Tuple<string, string>, GridTag>
        {
          internal static readonly GridTagFactory Instance = new GridTagFactory();

          public override GridTag Invoke(Tuple<string, string> pair)
          {
            string key = pair.Item1;
            string value = pair.Item2;
            return new GridTag(key, value);
          }
        }

        /// <summary>
        /// Behaves the same as TestRecordFactory, also delegating to ReadTestRecord.
        /// </summary>
        internal sealed class TestRecordBuilder : FSharpFunc<object[], VdiTestRecord>
        {
          internal static readonly TestRecordBuilder Instance = new TestRecordBuilder();

          public override VdiTestRecord Invoke(object[] row)
          {
            return VdiData.ReadTestRecord(row);
          }
        }

        /// <summary>
        /// Reads a single integer from the first column of a row, for example from a count query.
        /// </summary>
        internal sealed class Int32Extractor : FSharpFunc<object[], int>
        {
          internal static readonly Int32Extractor Instance = new Int32Extractor();

          public override int Invoke(object[] row)
          {
            // SQLite returns integers boxed as Int64, so the value is first unboxed as long and
            // then narrowed; unboxing straight to int would throw. For example, a boxed 42L gives
            // 42, and a value above Int32.MaxValue wraps unless checked arithmetic is enabled.
            return (int)(long)row[0];
          }
        }
    }
}
