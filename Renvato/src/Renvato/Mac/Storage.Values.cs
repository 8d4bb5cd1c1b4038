using Microsoft.FSharp.Core;
using System;
using System.Collections.Generic;
using System.Xml;
using static Renvato.Mac.ProfilerTypes;

// Pieces of the Storage module that Storage.cs calls and that were written nowhere, written from
// their callers there.
namespace Renvato.Mac {
  public static partial class Storage {

    /// <summary>
    /// Module-level values: the all-None records that mark "no data", and the injectable NVMe log
    /// reader (None until a caller sets one, so the bundled helper is used).
    /// </summary>
    internal static class NvmeStatsDefaults {
      internal static readonly NvmePcieInfo PcieInfoDefault = new NvmePcieInfo(null, null, null, null, null);

      internal static readonly NvmeIokitStats IokitStatsDefault = new NvmeIokitStats(null, null, null, null, null, null, null);

      internal static FSharpOption<FSharpFunc<string, Tuple<int, string>>> NameParser;
    }

    /// <summary>
    /// Shape of the NVMe profiler JSON: only its top-level section array.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class NvmeDocument<T> {
      internal T items;

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public T SPNVMeDataType {
        get {
          return items;
        }
      }

      public NvmeDocument(T sPNVMeDataType) {
        items = sPNVMeDataType;
      }
    }

    /// <summary>
    /// Shape of the SATA profiler JSON: only its top-level section array.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class SataDocument<T> {
      internal T items;

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public T SPSerialATADataType {
        get {
          return items;
        }
      }

      public SataDocument(T sPSerialATADataType) {
        items = sPSerialATADataType;
      }
    }

    /// <summary>
    /// Reads a plist &lt;dict&gt; node into a dictionary: nested dicts as dictionaries, arrays as
    /// List&lt;object&gt;, true/false as bool, any other value as its text.
    /// </summary>
    internal static Dictionary<string, object> ReadPlistDictionary(XmlNode a) {
      Dictionary<string, object> dictionary = new Dictionary<string, object>();
      string key = null;
      foreach (XmlNode child in a.ChildNodes) {
        if (child.NodeType != XmlNodeType.Element) {
          continue;
        }
        if (child.Name == "key") {
          key = child.InnerText;
        }
        else if (key != null) {
          dictionary[key] = ReadPlistValue(child);
          key = null;
        }
      }
      return dictionary;
    }

    internal static object ReadPlistValue(XmlNode a) {
      switch (a.Name) {
        case "dict":
          return ReadPlistDictionary(a);
        case "array": {
          List<object> list = new List<object>();
          foreach (XmlNode child in a.ChildNodes) {
            if (child.NodeType == XmlNodeType.Element) {
              list.Add(ReadPlistValue(child));
            }
          }
          return list;
        }
        case "true":
          return true;
        case "false":
          return false;
        default:
          return a.InnerText;
      }
    }
  }
}
