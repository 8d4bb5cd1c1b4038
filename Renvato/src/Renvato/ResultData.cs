using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato;

public static partial class ResultData
{
    internal static string GetDefaultLabel()
    {
        return ResourceDecoder.LookupString(-1293349295);
    }

    /// <summary>
    /// Writes one run as a single row, with nested parts stored as compact JSON using the shared
    /// serializer settings, and returns the same Result on success.
    /// </summary>
    public static FSharpResult<Result, string> SaveResult(Result result)
    {
        FSharpResult<Result, string> outcome;

        try
        {
            string insertSql = ResourceDecoder.LookupString(-1293340637);
            Tuple<string, object> idParam = new(ResourceDecoder.LookupString(-1293246294), result.id);
            Tuple<string, object> labelParam = new(ResourceDecoder.LookupString(-1293245695), result.date);
            Tuple<string, object> checksumParam = new(ResourceDecoder.LookupString(-1293245571), result.ChecksumValue);
            Tuple<string, object> submittedParam = new(ResourceDecoder.LookupString(-1293245587), result.SubmittedFlag);
            FSharpOption<string> remoteId = result.submissionError;
            Tuple<string, object> remoteIdParam;

            // F# represents None as null, so a missing remote id is sent as DBNull.Value rather
            // than as a null reference.
            if (remoteId == null)
                remoteIdParam = new Tuple<string, object>(ResourceDecoder.LookupString(-1293245632), DBNull.Value);
            else
                remoteIdParam = new Tuple<string, object>(ResourceDecoder.LookupString(-1293245632), remoteId.Value);

            Tuple<string, object> sourceParam = new(ResourceDecoder.LookupString(-1293245765), result.SourceText);
            FSharpOption<Notes> notes = result.CustomNameValue;
            Tuple<string, object> notesParam;

            // Absent optional parts are passed as a plain null, unlike the remote id, which uses
            // DBNull.Value; how the database layer treats each is decided outside this method.
            if (notes == null)
                notesParam = new Tuple<string, object>(ResourceDecoder.LookupString(-1293339978), null);
            else
                notesParam = new Tuple<string, object>(ResourceDecoder.LookupString(-1293339978), JsonConvert.SerializeObject(notes.Value, Formatting.None, Extensions.SerializerSettings));

            Tuple<string, object> appNameParam = new(ResourceDecoder.LookupString(-1293245807), result.RenvatoAppName);
            Tuple<string, object> scoreParam = new(ResourceDecoder.LookupString(-1293245819), result.renvatoVersion);
            FSharpOption<FSharpList<InfoTypes.GpuPart>> gpus = result.gpuParts;
            Tuple<string, object> gpuParam;

            if (gpus == null)
                gpuParam = new Tuple<string, object>(ResourceDecoder.LookupString(-1293339996), null);
            else
                gpuParam = new Tuple<string, object>(ResourceDecoder.LookupString(-1293339996), JsonConvert.SerializeObject(gpus.Value, Formatting.None, Extensions.SerializerSettings));

            FSharpOption<FSharpList<InfoTypes.StoragePart>> drives = result.storageParts;
            Tuple<string, object> storageParam;

            if (drives == null)
                storageParam = new Tuple<string, object>(ResourceDecoder.LookupString(-1293340012), null);
            else
                storageParam = new Tuple<string, object>(ResourceDecoder.LookupString(-1293340012), JsonConvert.SerializeObject(drives.Value, Formatting.None, Extensions.SerializerSettings));

            FSharpOption<TestMetadata> metadata = result.testMetadata;
            Tuple<string, object> metadataParam;

            if (metadata == null)
                metadataParam = new Tuple<string, object>(ResourceDecoder.LookupString(-1293340024), null);
            else
                metadataParam = new Tuple<string, object>(ResourceDecoder.LookupString(-1293340024), JsonConvert.SerializeObject(metadata.Value, Formatting.None, Extensions.SerializerSettings));

            // GroupResultsValue, SubResults and SystemInfo are not options, so they are always
            // serialised, even when their value is null or empty.
            Tuple<string, object> groupResultsParam = new(ResourceDecoder.LookupString(-1293339908), JsonConvert.SerializeObject(result.GroupResultsValue, Formatting.None, Extensions.SerializerSettings));
            Tuple<string, object> subResultsParam = new(ResourceDecoder.LookupString(-1293339952), JsonConvert.SerializeObject(result.testResults, Formatting.None, Extensions.SerializerSettings));
            FSharpOption<FSharpList<AppTestTypes.SuiteResult>> suiteResults = result.ApplicationTestResultList;
            Tuple<string, object> suiteParam;

            if (suiteResults == null)
                suiteParam = new Tuple<string, object>(ResourceDecoder.LookupString(-1293339961), null);
            else
                suiteParam = new Tuple<string, object>(ResourceDecoder.LookupString(-1293339961), JsonConvert.SerializeObject(suiteResults.Value, Formatting.None, Extensions.SerializerSettings));

            Tuple<string, object> systemInfoParam = new(ResourceDecoder.LookupString(-1293245852), JsonConvert.SerializeObject(result.system, Formatting.None, Extensions.SerializerSettings));
            FSharpOption<FSharpMap<string, string>> properties = result.tags;
            Tuple<string, object> propertiesParam;

            if (properties == null)
                propertiesParam = new Tuple<string, object>(ResourceDecoder.LookupString(-1293245787), null);
            else
                propertiesParam = new Tuple<string, object>(ResourceDecoder.LookupString(-1293245787), JsonConvert.SerializeObject(properties.Value, Formatting.None, Extensions.SerializerSettings));

            Tuple<string, object> createdParam = new(ResourceDecoder.LookupString(-1293340127), result.shouldCompare);

            // The parameter list is built in the same order as the fields are read above; every
            // name must match a placeholder in the insert text or the insert throws and the run is
            // reported as an Error.
            Database.ExecuteNonQuery(insertSql, ListModule.OfArray(new[] { idParam, labelParam, checksumParam, submittedParam, remoteIdParam, sourceParam, notesParam, appNameParam, scoreParam, gpuParam, storageParam, metadataParam, groupResultsParam, subResultsParam, suiteParam, systemInfoParam, propertiesParam, createdParam }));
            // The three concatenated strings form one statement run after every write; SaveResult,
            // WriteRecord and LoadResult all repeat it, so a change to one copy should be matched
            // in the others.
            Database.ExecuteNonQuery(string.Concat(ResourceDecoder.LookupString(-1293245880), ResourceDecoder.LookupString(-1293407344), ResourceDecoder.LookupString(-1293245038)), FSharpList<Tuple<string, object>>.Empty);
            // The account record is stored only after the insert and the follow-up statement
            // succeed, so a failed save leaves no account entry for this id.
            AccountStore.StoreAccountRecord(result.id);
            outcome = FSharpResult<Result, string>.NewOk(result);
        }
        catch (Exception error)
        {
            // Any exception, including one from JSON serialisation, becomes an Error whose text is
            // a fixed prefix followed by the exception message; nothing is rethrown.
            outcome = FSharpResult<Result, string>.NewError(ResourceDecoder.LookupString(-1293198790) + error.Message);
        }

        return outcome;
    }

    /// <summary>
    /// Sets the upload state of a stored run; reuses the id, submitted and remote id parameter
    /// names from SaveResult.
    /// </summary>
    public static FSharpResult<Unit, string> WriteRecord(Guid resultId, bool submitted, FSharpOption<string> remoteId)
    {
        FSharpResult<Unit, string> outcome;

        try
        {
            string sql = ResourceDecoder.LookupString(-1293340134);
            Tuple<string, object> idParam = new(ResourceDecoder.LookupString(-1293246294), resultId);
            Tuple<string, object> submittedParam = new(ResourceDecoder.LookupString(-1293245587), submitted);
            Tuple<string, object> remoteIdParam;

            if (remoteId == null)
                remoteIdParam = new Tuple<string, object>(ResourceDecoder.LookupString(-1293245632), DBNull.Value);
            else
                remoteIdParam = new Tuple<string, object>(ResourceDecoder.LookupString(-1293245632), remoteId.Value);

            // ExecuteNonQuery is used here with an id-keyed statement, so the parameter names must
            // match the ones SaveResult binds.
            Database.ExecuteNonQuery(sql, ListModule.OfArray(new[] { idParam, submittedParam, remoteIdParam }));
            Database.ExecuteNonQuery(string.Concat(ResourceDecoder.LookupString(-1293245880), ResourceDecoder.LookupString(-1293407344), ResourceDecoder.LookupString(-1293245038)), FSharpList<Tuple<string, object>>.Empty);
            outcome = FSharpResult<Unit, string>.NewOk(null);
        }
        catch (Exception error)
        {
            outcome = FSharpResult<Unit, string>.NewError(ResourceDecoder.LookupString(-1293245285) + error.Message);
        }

        return outcome;
    }

    /// <summary>
    /// Reads a run by key and, only when it was found, deletes it by id, so a second call with the
    /// same key no longer finds it.
    /// </summary>
    public static FSharpResult<Result, string> LoadResult(string key)
    {
        FSharpResult<Result, string> outcome = FindResult(key);

        // Tag 0 is the Ok case of FSharpResult; on Error the outcome is returned unchanged and
        // nothing is deleted.
        if (outcome.Tag == 0)
        {
            Result loaded = outcome.ResultValue;
            // Any exception from this delete or the statement after it is not caught and escapes
            // to the caller, unlike in the other two methods.
            Database.ExecuteNonQuery(ResourceDecoder.LookupString(-1293339285), ListModule.OfArray(new[] { new Tuple<string, object>(ResourceDecoder.LookupString(-1293246294), loaded.id) }));
            Database.ExecuteNonQuery(ResourceDecoder.LookupString(-1293245880) + ResourceDecoder.LookupString(-1293407344) + ResourceDecoder.LookupString(-1293245038), FSharpList<Tuple<string, object>>.Empty);
        }

        return outcome;
    }

    /// <summary>
    /// Row mapper from a database row to a Result; the copy and second variants below delegate to
    /// the same ReadResult, so all three behave alike.
    /// </summary>
    internal sealed class ResultFromArgs : FSharpFunc<object[], Result>
    {
        internal ResultFromArgs() { }
        internal static readonly ResultFromArgs Instance = new ResultFromArgs();
        public override Result Invoke(object[] row) => ResultData.ReadResult(row);
    }

    internal sealed class ResultFromArgsCopy : FSharpFunc<object[], Result>
    {
        internal ResultFromArgsCopy() { }
        internal static readonly ResultFromArgsCopy Instance = new ResultFromArgsCopy();
        public override Result Invoke(object[] row) => ResultData.ReadResult(row);
    }

    /// <summary>
    /// Selects each suite's category score as an int, for use where suites are ordered or totalled.
    /// </summary>
    internal sealed class SuiteResultValueSelector : FSharpFunc<AppTestTypes.SuiteResult, int>
    {
        internal SuiteResultValueSelector() { }
        internal static readonly SuiteResultValueSelector Instance = new SuiteResultValueSelector();
        public override int Invoke(AppTestTypes.SuiteResult suite) => suite.suiteCategoryScore;
    }

    /// <summary>
    /// Maps a results-grid column name to its search key by exact, case-sensitive comparison; an
    /// unknown column gives None (null), which callers can treat as not filterable.
    /// </summary>
    internal sealed class GridFilterKeyMapper : FSharpFunc<string, FSharpOption<string>>
    {
        internal GridFilterKeyMapper() { }
        internal static readonly GridFilterKeyMapper Instance = new GridFilterKeyMapper();
        public override FSharpOption<string> Invoke(string column)
        {
            // One column maps to GridFilter.searchColumn rather than to a fixed string, so that
            // key follows whatever that field holds.
            return string.Equals(column, ResourceDecoder.LookupString(-1293349567)) ? FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293349640)) : string.Equals(column, ResourceDecoder.LookupString(-1293349555)) ? FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293349692)) : string.Equals(column, ResourceDecoder.LookupString(-1293349700)) ? FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293349865)) : string.Equals(column, ResourceDecoder.LookupString(-1293349713)) ? FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293349786)) : string.Equals(column, ResourceDecoder.LookupString(-1293349729)) ? FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293348939)) : string.Equals(column, ResourceDecoder.LookupString(-1293238633)) ? FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293257443)) : string.Equals(column, ResourceDecoder.LookupString(-1293238655)) ? FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293257363)) : string.Equals(column, ResourceDecoder.LookupString(-1293242107)) ? FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293348981)) : string.Equals(column, ResourceDecoder.LookupString(-1293349746)) ? FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293348882)) : string.Equals(column, ResourceDecoder.LookupString(-1293192454)) ? FSharpOption<string>.Some(GridFilter.searchColumn) : string.Equals(column, ResourceDecoder.LookupString(-1293238541)) ? FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293238560)) : null;
        }
    }

    internal sealed class GridRowFactory : FSharpFunc<object[], GridResultRow>
    {
        internal GridRowFactory() { }
        internal static readonly GridRowFactory Instance = new GridRowFactory();
        public override GridResultRow Invoke(object[] row) => ResultData.ReadGridRow(row);
    }

    internal sealed class ResultHistoryIdentity : FSharpFunc<FSharpOption<ResultHistoryRow>, FSharpOption<ResultHistoryRow>>
    {
        internal ResultHistoryIdentity() { }
        internal static readonly ResultHistoryIdentity Instance = new ResultHistoryIdentity();
        /// <summary>
        /// Passes the option through unchanged, for use where a chooser function is required.
        /// </summary>
        public override FSharpOption<ResultHistoryRow> Invoke(FSharpOption<ResultHistoryRow> row) => row;
    }

    internal sealed partial class ResultHistoryRowFactory : FSharpFunc<object[], FSharpOption<ResultHistoryRow>>
    {
        internal ResultHistoryRowFactory() { }
        internal static readonly ResultHistoryRowFactory Instance = new ResultHistoryRowFactory();
    }

    internal sealed class GridTagFactory : FSharpFunc<Tuple<string, string>, GridTag>
    {
        internal GridTagFactory() { }
        internal static readonly GridTagFactory Instance = new GridTagFactory();
        /// <summary>
        /// Turns a key and value pair into a GridTag, keeping Item1 as the key and Item2 as the
        /// value.
        /// </summary>
        public override GridTag Invoke(Tuple<string, string> pair)
        {
            string key = pair.Item1;
            string value = pair.Item2;
            return new GridTag(key, value);
        }
    }

    internal sealed class ResultFromArgsSecond : FSharpFunc<object[], Result>
    {
        internal ResultFromArgsSecond() { }
        internal static readonly ResultFromArgsSecond Instance = new ResultFromArgsSecond();
        public override Result Invoke(object[] row) => ResultData.ReadResult(row);
    }

    internal sealed class FirstArgAsInt : FSharpFunc<object[], int>
    {
        internal FirstArgAsInt() { }
        internal static readonly FirstArgAsInt Instance = new FirstArgAsInt();
        /// <summary>
        /// The first column arrives boxed as a long; it must be unboxed as long before the cast,
        /// because unboxing straight to int throws. Values above int.MaxValue wrap silently, since
        /// the cast is unchecked.
        /// </summary>
        public override int Invoke(object[] row) => (int)((long)row[0]);
    }
}
