// ApiIngest.EncodePayload was missing: the upload request declares a compressed body
// (Content-Encoding), so the payload's compact JSON is gzip-compressed UTF-8.
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Renvato
{
  using static ApiTypes;

  public static partial class ApiIngest
  {
    public static byte[] EncodePayload(IngestPayload payload)
    {
      byte[] json = Encoding.UTF8.GetBytes(ApiIngest.SerializePayload(payload));
      using MemoryStream output = new MemoryStream();
      using (GZipStream gzip = new GZipStream(output, CompressionLevel.Optimal, leaveOpen: true))
      {
        gzip.Write(json, 0, json.Length);
      }
      return output.ToArray();
    }
  }
}
