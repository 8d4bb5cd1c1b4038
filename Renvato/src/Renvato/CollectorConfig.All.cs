using System;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class CollectorConfig
    {
        /// <summary>
        /// Every stored collector config (written from the callers): the rows are read in the
        /// column order CollectorConfigData.RecordFromValues expects, and a row that does not
        /// convert is skipped. The module's own table name is hidden, so it is named here.
        /// </summary>
        public static CollectorTypes.CollectorConfig[] GetAllConfigs()
        {
            FSharpList<object[]> rows = Database.Query<object[]>("SELECT " + CollectorConfigData.GetDelimiter() + ", version, schemaVersion, datasetFlags, privacyFlags, metadata, profileId, updatedAt, appHost FROM collector_configs", FSharpList<Tuple<string, object>>.Empty);
            return rows.Select(row => CollectorConfigData.ToCollectorConfig(CollectorConfigData.RecordReaderOne.Instance.Invoke(row))).Where(r => r.IsOk).Select(r => r.ResultValue).ToArray();
        }
    }
}
