using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato;

/// <summary>
/// Where the operation stream of an instance was read up to (written from the callers in
/// CollectorPush, as ProcessInstanceCursorData keeps the process-instance cursor): stored as meta
/// state under the instance's key, in the same JSON shape.
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
public static class OperationCursorData
{
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Cursor
    {
        internal string streamEpoch;

        internal ulong sequence2;

        public Cursor(string streamEpoch, ulong sequence)
        {
            this.streamEpoch = streamEpoch;
            sequence2 = sequence;
        }
    }

    private static string Key(string instanceId) => "operation-cursor:" + instanceId;

    public static FSharpResult<Unit, string> SaveCursor(string instanceId, Cursor cursor)
    {
        string json = JsonConvert.SerializeObject(new ProcessInstanceCursorData.StoredCursor(cursor.streamEpoch, cursor.sequence2), Formatting.None, Extensions.SerializerSettings);
        FSharpResult<MetaState, string> saved = MetaStateData.SaveMetaState(new MetaState(Key(instanceId), json, null));
        return saved.IsOk ? FSharpResult<Unit, string>.NewOk(null) : FSharpResult<Unit, string>.NewError(saved.ErrorValue);
    }

    public static FSharpOption<Cursor> readCursor(string instanceId)
    {
        FSharpOption<MetaState> state = MetaStateData.get(Key(instanceId));
        if (state == null)
        {
            return null;
        }
        ProcessInstanceCursorData.StoredCursor stored = JsonConvert.DeserializeObject<ProcessInstanceCursorData.StoredCursor>(state.Value.Value, Extensions.SerializerSettings);
        return FSharpOption<Cursor>.Some(new Cursor(stored.stream_epoch, stored.sequence));
    }
}
