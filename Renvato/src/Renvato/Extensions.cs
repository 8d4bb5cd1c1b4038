/*
 * Adapts Newtonsoft.Json to Giraffe's JSON serializer interface, so Giraffe reads and writes JSON
 * with the settings held in JsonDefaults.JsonSettings. Each string or byte method goes through
 * JsonConvert with those settings, and output uses DefaultFormatting. Byte input and output are
 * UTF-8 text passed through the string methods' logic.
 */
namespace Renvato
{
    using System;
    using System.Text;
    using Microsoft.FSharp.Core;
    using Giraffe;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;

    [global::Microsoft.FSharp.Core.AutoOpenAttribute]
    public static partial class Extensions
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Newtonsoft.Json.Formatting DefaultFormatting()
        {
            // Formatting.None writes JSON with no indentation or line breaks.
            return global::Newtonsoft.Json.Formatting.None;
        }

        public static global::Newtonsoft.Json.JsonSerializerSettings SerializerSettings
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return JsonDefaults.JsonSettings;
            }
        }

        public static global::Newtonsoft.Json.JsonSerializer Serializer
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return JsonDefaults.CompactJsonSerializer;
            }
        }

        [global::System.Serializable]
        public sealed partial class FSharpLuJsonSerializer : global::Giraffe.Json.ISerializer
        {
            string global::Giraffe.Json.ISerializer.SerializeToString<T>(T value)
            {
                // The null-forgiving operator only silences the nullable warning on the generic
                // value.
                return global::Newtonsoft.Json.JsonConvert.SerializeObject(value!, DefaultFormatting(), SerializerSettings);
            }

            byte[] global::Giraffe.Json.ISerializer.SerializeToBytes<T>(T value)
            {
                // Serializing to a string first means the byte form matches SerializeToString
                // exactly before encoding.
                global::System.String json = global::Newtonsoft.Json.JsonConvert.SerializeObject(value!, DefaultFormatting(), SerializerSettings);
                return global::System.Text.Encoding.UTF8.GetBytes(json);
            }

            T global::Giraffe.Json.ISerializer.Deserialize<T>(string json)
            {
                return global::Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json, SerializerSettings);
            }

            T global::Giraffe.Json.ISerializer.Deserialize<T>(byte[] bytes)
            {
                // Bytes are decoded as UTF-8 before parsing, which mirrors the encoding used in
                // SerializeToBytes.
                return global::Newtonsoft.Json.JsonConvert.DeserializeObject<T>(global::System.Text.Encoding.UTF8.GetString(bytes), SerializerSettings);
            }
        }
    }
}
