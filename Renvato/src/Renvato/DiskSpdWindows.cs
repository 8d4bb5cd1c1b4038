using FSharp.Data.Runtime;
using FSharp.Data.Runtime.BaseTypes;
using Microsoft.FSharp.Core;
using System.IO;
namespace Renvato;
public static class DiskSpdWindows
{
  /// <summary>
  /// Walks four nested child elements of the report and reads the last one's text as a 64-bit
  /// integer. A missing element or non-numeric text throws rather than returning a default.
  /// </summary>
  public static long extractBytesCount(string xml)
  {
    XmlElement root =
      XmlElement.Create(new StringReader(xml));
    FSharpOption<string> input = XmlRuntime.TryGetValue(XmlRuntime.GetChild(XmlRuntime.GetChild(XmlRuntime.GetChild(XmlRuntime.GetChild(root, TextLookup.xn(-1947719422)), TextLookup.xn(-1947719405)), TextLookup.xn(-1947719378)), TextLookup.xn(-1947719363)));
    return TextRuntime.GetNonOptionalValue<long>(TextLookup.xn(-1947719348), TextRuntime.ConvertInteger64(string.Empty, input), input);
  }
}
