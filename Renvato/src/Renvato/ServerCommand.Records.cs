// The six-field anonymous record ServerCommand's AI cache listing is written with (missing; its
// fields named after the values CacheEntryNameMapper puts in them).
using System;

namespace Renvato
{
  [Serializable]
  public sealed class CacheEntryRecord<TName, TEtag, TUrl, TLocalPath, TChecksum, TLength>
  {
    public TName name { get; }
    public TEtag etag { get; }
    public TUrl url { get; }
    public TLocalPath localPath { get; }
    public TChecksum checksum { get; }
    public TLength length { get; }

    public CacheEntryRecord(TName name, TEtag etag, TUrl url, TLocalPath localPath, TChecksum checksum, TLength length)
    {
      this.name = name;
      this.etag = etag;
      this.url = url;
      this.localPath = localPath;
      this.checksum = checksum;
      this.length = length;
    }
  }
}
