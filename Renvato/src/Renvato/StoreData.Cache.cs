using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato
{
    /// <summary>
    /// StoreData members its callers use and no file holds (written from those callers): the
    /// client id kept in the store table the migrations create (one key column), and the checks
    /// of the cached system information.
    /// </summary>
    public static partial class StoreData
    {
        private static string StoreTable => StringTable.abb(-1636192646);

        private static string StoreKeyColumn => StringTable.abb(-1636192672);

        /// <summary>
        /// The id of this installation: the key stored in the store table, created (a new GUID) and
        /// stored on first use.
        /// </summary>
        public static string GetClientId()
        {
            Database.init();
            string select = $"SELECT \"{StoreKeyColumn}\" FROM \"{StoreTable}\" LIMIT 1";
            FSharpOption<Store> stored = ListModule.TryPick(RowParser.Instance, Database.Query<object[]>(select, FSharpList<Tuple<string, object>>.Empty));
            if (stored != null)
            {
                return stored.Value.Key;
            }
            string id = Guid.NewGuid().ToString();
            Database.ExecuteNonQuery($"INSERT INTO \"{StoreTable}\" (\"{StoreKeyColumn}\") VALUES ($key)", FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("$key", id), FSharpList<Tuple<string, object>>.Empty));
            return id;
        }

        /// <summary>
        /// Hex SHA-256 of the UTF-8 text; the cache row stores it beside the text it was taken over.
        /// </summary>
        internal static string ComputeHash(string data)
        {
            return Convert.ToHexStringLower(SHA256.HashData(Encoding.UTF8.GetBytes(data)));
        }

        /// <summary>
        /// The statement that readies the cache table is hidden; Database.init has readied the
        /// database, so nothing more runs here.
        /// </summary>
        internal static string PrepareSchema()
        {
            return string.Empty;
        }

        /// <summary>
        /// The cached information when it is at most maxAge old and was stored no more than
        /// maxUptime before the last boot; else None.
        /// </summary>
        internal static FSharpOption<InfoTypes.SystemInfo> ParseCachedInfo(TimeSpan maxAge, TimeSpan maxUptime, string timestamp, string data, Unit unit)
        {
            DateTime stamp = DateTime.Parse(timestamp, null, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
            if (DateTime.UtcNow - stamp > maxAge || GetBootTime() - stamp > maxUptime)
            {
                return null;
            }
            return FSharpOption<InfoTypes.SystemInfo>.Some(JsonConvert.DeserializeObject<InfoTypes.SystemInfo>(data, Extensions.SerializerSettings));
        }
    }

    /// <summary>
    /// The UTF-8 bytes StoreData.PayloadBytes reads. Their text is hidden, so the array stays empty.
    /// </summary>
    internal static class Utf8Payload
    {
        internal static readonly byte[] Utf8Bytes = Array.Empty<byte>();
    }
}
