/*
 * Watches raw TLS traffic to spot a resumed session. ObservingStream wraps a stream and keeps a
 * copy of the first 64 KiB read and the first 64 KiB written. ParseHandshake takes a raw byte
 * array like those copies and scans its plaintext TLS records for the ServerHello and Certificate
 * messages, producing a HandshakeInfo. EvaluateHandshake then turns that HandshakeInfo into a
 * yes/no answer. Every parsing failure becomes None, so callers only ever see Some or None.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;

namespace Renvato;

[CompilationMapping(SourceConstructFlags.Module)]
public static class TlsObserver
{
  /// <summary>
  /// Works in two passes. It first joins the bodies of the handshake records, then walks the
  /// handshake messages inside them. It reads only the first ServerHello and notes whether any
  /// Certificate message appeared. None means no usable ServerHello was found.
  /// </summary>
  public static FSharpOption<TlsObserver.HandshakeInfo> ParseHandshake(byte[] data)
  {
    FSharpOption<TlsObserver.HandshakeInfo> result;
    try
    {
      // Handshake record bodies are joined here because one handshake message may be split across
      // several records.
      MemoryStream handshakeStream = new MemoryStream();
      int offset = 0;
      bool stop = false;
      // Each record has a 5-byte header: content type, two version bytes, and a big-endian length.
      // For example, header bytes 22 03 03 00 2A give type 22 and length 42, so the next record
      // starts 47 bytes later.
      while (!stop && offset + 5 <= data.Length)
      {
        byte contentType = data[offset];
        int recordLength = data[offset + 3] << 8 | data[offset + 4];
        int bodyStart = offset + 5;
        // A record longer than the bytes available ends the scan, and only whole records are kept.
        if (bodyStart + recordLength > data.Length)
          stop = true;
        else
        {
          // Type 22 (handshake) is collected. Types 20 (ChangeCipherSpec) and 23 (application
          // data) stop the scan, because later records are encrypted. Any other type, such as an
          // alert, is skipped.
          switch (contentType)
          {
            case 20:
              stop = true;
              break;
            case 22:
                            handshakeStream.Write(data, bodyStart, recordLength);
              break;
            case 23:
              stop = true;
              break;
          }
          offset = bodyStart + recordLength;
        }
      }
      byte[] messages = handshakeStream.ToArray();
      int position = 0;
      FSharpOption<Tuple<int, int>> serverHello = null;
      bool hasCertificate = false;
      while (position + 4 <= messages.Length)
      {
        byte messageType = messages[position];
        // Each handshake message has a 4-byte header: one type byte and a 24-bit big-endian
        // length. Bytes 02 00 00 46 mean a ServerHello with a 70-byte body.
        int messageLength = messages[position + 1] << 16 | messages[position + 2] << 8 | messages[position + 3];
        int messageStart = position + 4;
        if (messageStart + messageLength > messages.Length)
          position = messages.Length;
        else
        {
          // Type 2 is ServerHello, and only the first one is kept. Type 11 is Certificate.
          if (messageType == 2 && serverHello == null)
            serverHello = FSharpOption<Tuple<int, int>>.Some(new Tuple<int, int>(messageStart, messageLength));
          if (messageType == 11)
            hasCertificate = true;
          position = messageStart + messageLength;
        }
      }
      if (serverHello == null)
      {
        result = null;
      }
      else
      {
        int helloStart = serverHello.Value.Item1;
        int helloEnd = helloStart + serverHello.Value.Item2;
        // Skips the 2-byte legacy version and the 32-byte random to land on the session-id length
        // byte.
        int cursor = helloStart + 2 + 32 /*0x20*/;
        if (cursor >= helloEnd)
        {
          result = null;
        }
        else
        {
          int sessionIdLength = messages[cursor];
          // Skips the session id, the 2-byte cipher suite and the 1-byte compression method. For
          // example, with helloStart 4 and a 32-byte session id, the cursor moves from 38 to 74,
          // where the extensions length sits.
          cursor = cursor + 1 + sessionIdLength + 2 + 1;
          if (cursor > helloEnd)
          {
            result = null;
          }
          else
          {
            FSharpOption<bool> supportedVersion = null;
            bool hasPskExtension = false;
            if (cursor + 2 <= helloEnd)
            {
              int extensionsLength = messages[cursor] << 8 | messages[cursor + 1];
              cursor += 2;
              // The extensions end is clamped to the ServerHello end, so a declared length that is
              // too large cannot read into the next message.
              int extensionsEnd = cursor + extensionsLength < helloEnd ? cursor + extensionsLength : helloEnd;
              while (cursor + 4 <= extensionsEnd)
              {
                int extensionType = messages[cursor] << 8 | messages[cursor + 1];
                int extensionLength = messages[cursor + 2] << 8 | messages[cursor + 3];
                // Extension 43 is supported_versions. A selected version of 03 04 means TLS 1.3.
                // If the extension appears more than once, the last one wins.
                if (extensionType == 43 && extensionLength >= 2 && cursor + 4 + 2 <= extensionsEnd)
                  supportedVersion = FSharpOption<bool>.Some(messages[cursor + 4] == 3 && messages[cursor + 5] == 4);
                // Extension 41 is pre_shared_key. A server only sends it after accepting a PSK.
                if (extensionType == 41)
                  hasPskExtension = true;
                cursor = cursor + 4 + extensionLength;
              }
            }
            // A ServerHello without supported_versions counts as not TLS 1.3, so Tls13Supported is
            // always Some in results from this method.
            FSharpOption<bool> tls13Supported = supportedVersion != null ? FSharpOption<bool>.Some(supportedVersion.Value) : FSharpOption<bool>.Some(false);
            result = FSharpOption<TlsObserver.HandshakeInfo>.Some(new TlsObserver.HandshakeInfo(tls13Supported, hasPskExtension, hasCertificate));
          }
        }
      }
    }
    catch (Exception)
    {
      // Any exception, including one thrown for null data, becomes None.
      result = null;
    }
    return result;
  }

  /// <summary>
  /// Passes None through unchanged. Under TLS 1.3 the answer is whether the server chose a PSK,
  /// since the Certificate message is encrypted there and cannot be seen. Otherwise the answer is
  /// whether no plaintext Certificate message was seen.
  /// </summary>
  public static FSharpOption<bool> EvaluateHandshake(FSharpOption<TlsObserver.HandshakeInfo> handshake)
  {
    if (handshake == null)
      return null;
    TlsObserver.HandshakeInfo handshakeInfo = handshake.Value;
    FSharpOption<bool> tls13Supported = handshakeInfo.tls13Supported;
    if (tls13Supported != null)
    {
      if (tls13Supported.Value)
        return FSharpOption<bool>.Some(handshakeInfo.hasPskExtension);
    }
    // This is also reached when Tls13Supported is None or Some(false).
    return FSharpOption<bool>.Some(!handshakeInfo.hasCertificate);
  }

  /// <summary>
  /// An immutable record holding what ParseHandshake found. Equality, hashing and ordering all use
  /// the three fields.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class HandshakeInfo : 
    IEquatable<TlsObserver.HandshakeInfo>,
    System.Collections.IStructuralEquatable,
    IComparable<TlsObserver.HandshakeInfo>,
    IComparable,
    System.Collections.IStructuralComparable
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<bool> tls13Supported;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool hasPskExtension;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool hasCertificate;

    [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields, typeof (TlsObserver.HandshakeInfo))]
    public HandshakeInfo(FSharpOption<bool> tls13Supported, bool hasPskExtension, bool hasCertificate)
    {
      this.tls13Supported = tls13Supported;
      this.hasPskExtension = hasPskExtension;
      this.hasCertificate = hasCertificate;
    }

    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public FSharpOption<bool> Tls13Supported
    {
      [DebuggerNonUserCode]
      get => this.tls13Supported;
    }

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public bool HasPskExtension
    {
      [DebuggerNonUserCode]
      get => this.hasPskExtension;
    }

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public bool HasCertificate
    {
      [DebuggerNonUserCode]
      get => this.hasCertificate;
    }

    public override string ToString()
    {
      // Formats the record through a format string fetched from ResourceDecoder.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TlsObserver.HandshakeInfo, string>>(new PrintfFormat<FSharpFunc<TlsObserver.HandshakeInfo, string>, Unit, string, string, TlsObserver.HandshakeInfo>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// Compares field by field in declaration order: Tls13Supported first, then HasPskExtension,
    /// then HasCertificate. For the two booleans, false sorts before true.
    /// </summary>
    public int CompareTo(TlsObserver.HandshakeInfo other)
    {
      if (this == null)
        return other == null ? 0 : -1;
      if (other == null)
        return 1;
      int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, this.tls13Supported, other.tls13Supported);
      if (num < 0)
        return num;
      if (num > 0)
        return num;
      num = (this.hasPskExtension ? 1 : 0) - (other.hasPskExtension ? 1 : 0);
      if (num < 0)
        return num;
      if (num > 0)
        return num;
      return (this.hasCertificate ? 1 : 0) - (other.hasCertificate ? 1 : 0);
    }

    public int CompareTo(object obj) => this.CompareTo((TlsObserver.HandshakeInfo) obj);

    public int CompareTo(object obj, System.Collections.IComparer comparer)
    {
      TlsObserver.HandshakeInfo handshakeInfo = (TlsObserver.HandshakeInfo) obj;
      if (this == null)
        return obj == null ? 0 : -1;
      if (obj == null)
        return 1;
      int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comparer, this.tls13Supported, handshakeInfo.tls13Supported);
      if (num < 0)
        return num;
      if (num > 0)
        return num;
      num = (this.hasPskExtension ? 1 : 0) - (handshakeInfo.hasPskExtension ? 1 : 0);
      if (num < 0)
        return num;
      if (num > 0)
        return num;
      return (this.hasCertificate ? 1 : 0) - (handshakeInfo.hasCertificate ? 1 : 0);
    }

    public int GetHashCode(System.Collections.IEqualityComparer comparer)
    {
      if (this == null)
        return 0;
      int hash = 0;
      // Folds the fields in reverse declaration order, starting from zero. Each step mixes the
      // previous hash with shifts, so reordering these lines changes every hash value.
      hash = -1640531527 + ((this.hasCertificate ? 1 : 0) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + ((this.hasPskExtension ? 1 : 0) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comparer, this.tls13Supported) + ((hash << 6) + (hash >> 2)));
      return hash;
    }

    public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

    /// <summary>
    /// Uses the same field order as CompareTo and stops at the first difference.
    /// </summary>
    public bool EqualsWithComparer(TlsObserver.HandshakeInfo other, System.Collections.IEqualityComparer comparer)
    {
      if (this == null)
        return other == null;
      if (other == null || !LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comparer, this.tls13Supported, other.tls13Supported) || this.hasPskExtension != other.hasPskExtension)
        return false;
      return this.hasCertificate == other.hasCertificate;
    }

    public bool Equals(object obj, System.Collections.IEqualityComparer comparer)
    {
      TlsObserver.HandshakeInfo handshakeInfo = this;
      return obj is TlsObserver.HandshakeInfo && handshakeInfo.EqualsWithComparer((TlsObserver.HandshakeInfo) obj, comparer);
    }

    public bool Equals(TlsObserver.HandshakeInfo other)
    {
      if (this == null)
        return other == null;
      if (other == null || !LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(this.tls13Supported, other.tls13Supported) || this.hasPskExtension != other.hasPskExtension)
        return false;
      return this.hasCertificate == other.hasCertificate;
    }

    public sealed override bool Equals(object obj) => obj is TlsObserver.HandshakeInfo other && this.Equals(other);
  }

  /// <summary>
  /// A pass-through stream that records traffic in both directions. Every capability comes from the
  /// inner stream except seeking, which is refused. Dispose also disposes the inner stream.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public sealed class ObservingStream : Stream
  {
    internal Stream inner;
    internal MemoryStream readBuf;
    internal MemoryStream writeBuf;

    public byte[] GetReadRecord() => this.readBuf.ToArray();

    public byte[] GetWriteRecord() => this.writeBuf.ToArray();

    /// <summary>
    /// The sum of both recordings, at most 131072 because each one is capped at 65536 bytes.
    /// </summary>
    public int GetRecordedLength() => (int) (this.readBuf.Length + this.writeBuf.Length);

    public override bool CanRead => this.inner.CanRead;

    public override bool CanWrite => this.inner.CanWrite;

    public override bool CanSeek => false;

    public override long Length => this.inner.Length;

    public override long Position
    {
      get => this.inner.Position;
      set => this.inner.Position = value;
    }

    public override void Flush() => this.inner.Flush();

    public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();

    public override void SetLength(long value) => throw new NotSupportedException();

    /// <summary>
    /// Only the bytes the inner stream actually returned are recorded. A zero-byte read, which
    /// marks the end of the stream, records nothing.
    /// </summary>
    public override int Read(byte[] buffer, int offset, int count)
    {
      TlsObserver.ObservingStream observingStream = this;
      int bytesRead = this.inner.Read(buffer, offset, count);
      if (bytesRead > 0)
        observingStream.AppendCapped(observingStream.readBuf, buffer, offset, bytesRead);
      return bytesRead;
    }

    /// <summary>
    /// The bytes are recorded before they are forwarded, so they stay in the record even if the
    /// inner write throws.
    /// </summary>
    public override void Write(byte[] buffer, int offset, int count)
    {
      TlsObserver.ObservingStream observingStream = this;
      observingStream.AppendCapped(observingStream.writeBuf, buffer, offset, count);
      this.inner.Write(buffer, offset, count);
    }

    public override Task WriteAsync(byte[] buffer, int offset, int count, System.Threading.CancellationToken cancellationToken)
    {
      TlsObserver.ObservingStream observingStream = this;
      observingStream.AppendCapped(observingStream.writeBuf, buffer, offset, count);
      return this.inner.WriteAsync(buffer, offset, count, cancellationToken);
    }

    public override ValueTask WriteAsync(ReadOnlyMemory<byte> buffer, System.Threading.CancellationToken cancellationToken)
    {
      TlsObserver.ObservingStream observingStream = this;
      // The memory is copied into an array so that AppendCapped can take it.
      observingStream.AppendCapped(observingStream.writeBuf, buffer.ToArray(), 0, buffer.Length);
      return this.inner.WriteAsync(buffer, cancellationToken);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
        this.inner.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Appends to a recording but never lets it grow past 65536 bytes, and drops everything once it
    /// is full. For example, with 65000 bytes recorded, a 1000-byte write stores only the first
    /// 536.
    /// </summary>
    [CompilationArgumentCounts(new int[] {1, 1, 1, 1})]
    internal void AppendCapped(MemoryStream record, byte[] buffer, int offset, int count)
    {
      if (record.Length >= 65536L)
        return;
      record.Write(buffer, offset, count < 65536 - (int) record.Length ? count : 65536 /*0x010000*/ - (int) record.Length);
    }
  }
}
