using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.FSharp.Core;

namespace Renvato
{
    // The GGUF header parser ProbeAsync calls (ProbeWithReader), written from the public GGUF
    // layout: magic "GGUF", version, tensor count, metadata key/value count, the typed key/values,
    // then one info block per tensor (name, dimensions, type, offset). Only the header is read.
    public static partial class Gguf
    {
        private const uint GgufMagic = 0x46554747u; // "GGUF" read little-endian

        /// <summary>
        /// Reads the header from the stream and fills GgufInfo with the model name, the parameter
        /// count (elements over all tensors), the tensor type that holds the most elements (its
        /// quantization), the architecture, the shard count (split.count, 1 when absent) and the
        /// tensor count.
        /// </summary>
        internal static FSharpResult<GgufInfo, string> ProbeWithReader(Stream stream)
        {
            try
            {
                using BinaryReader reader = new BinaryReader(stream, Encoding.UTF8, true);
                if (reader.ReadUInt32() != GgufMagic)
                    return FSharpResult<GgufInfo, string>.NewError("not a GGUF file");
                uint version = reader.ReadUInt32();
                // Version 1 used 32-bit counts and lengths; the readers above take the 64-bit ones.
                if (version < 2u)
                    return FSharpResult<GgufInfo, string>.NewError("unsupported GGUF version " + version);
                ulong tensorCount = reader.ReadUInt64();
                ulong kvCount = reader.ReadUInt64();
                string name = string.Empty;
                string architecture = string.Empty;
                int shardCount = 1;
                for (ulong i = 0UL; i < kvCount; i++)
                {
                    string key = ReadString(reader);
                    uint type = reader.ReadUInt32();
                    if (type == 8u && key == "general.name")
                        name = ReadString(reader);
                    else if (type == 8u && key == "general.architecture")
                        architecture = ReadString(reader);
                    else if (key == "split.count" && TryGetElementSize(type) != null)
                        shardCount = (int)ReadScalarValue(reader, type);
                    else
                        SkipValue(reader, type);
                }
                long parameters = 0L;
                Dictionary<uint, long> elementsByType = new Dictionary<uint, long>();
                for (ulong i = 0UL; i < tensorCount; i++)
                {
                    SkipString(reader);
                    uint dims = reader.ReadUInt32();
                    long elements = 1L;
                    for (uint d = 0u; d < dims; d++)
                        elements *= (long)reader.ReadUInt64();
                    uint tensorType = reader.ReadUInt32();
                    reader.ReadUInt64(); // data offset
                    parameters += elements;
                    elementsByType.TryGetValue(tensorType, out long sum);
                    elementsByType[tensorType] = sum + elements;
                }
                long most = -1L;
                uint quantType = 0u;
                foreach (KeyValuePair<uint, long> pair in elementsByType)
                {
                    if (pair.Value > most)
                    {
                        most = pair.Value;
                        quantType = pair.Key;
                    }
                }
                string quant = most < 0L ? string.Empty : TensorTypeName(quantType);
                return FSharpResult<GgufInfo, string>.NewOk(new GgufInfo(name, parameters, quant, architecture, shardCount, (long)tensorCount));
            }
            catch (EndOfStreamException)
            {
                return FSharpResult<GgufInfo, string>.NewError("GGUF header truncated");
            }
        }
    }
}
