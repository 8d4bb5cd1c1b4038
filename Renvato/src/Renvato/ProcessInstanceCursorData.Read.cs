using System;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato
{
    /// <summary>
    /// The cursor SaveCursor stores as meta state under the instance's key, read back.
    /// </summary>
    public static partial class ProcessInstanceCursorData
    {
        public static FSharpOption<Cursor> readCursor(string instanceId)
        {
            FSharpOption<MetaState> state = MetaStateData.get(FormatValue(instanceId));
            if (state == null)
            {
                return null;
            }
            StoredCursor stored = JsonConvert.DeserializeObject<StoredCursor>(state.Value.Value, Extensions.SerializerSettings);
            return FSharpOption<Cursor>.Some(new Cursor(stored.stream_epoch, stored.sequence));
        }
    }
}
