using System;
using System.Security.Cryptography.X509Certificates;
using Microsoft.FSharp.Core;

namespace Renvato
{
  /// <summary>
  /// Code-signature check of downloaded runtime packages and update files. The trusted signer
  /// certificates are not part of this tree, so no signer is known and every file is refused:
  /// nothing unverified is installed or run.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class SignatureVerifier
  {
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class FcResult
    {
      public FcResult(bool success, string message)
      {
        Success = success;
        Message = message;
      }

      public bool Success { get; }
      public string Message { get; }
    }

    public static FcResult VerifyFile(string path)
    {
      return new FcResult(false, "no trusted signer certificate is available to verify " + System.IO.Path.GetFileName(path));
    }

    public static class Windows
    {
      /// <summary>The trusted signer certificates: none are known here.</summary>
      [Serializable]
      internal sealed class CertificateCollectionProvider : FSharpFunc<Unit, X509Certificate2Collection>
      {
        internal static readonly CertificateCollectionProvider Instance = new CertificateCollectionProvider();

        public override X509Certificate2Collection Invoke(Unit unitVar) => new X509Certificate2Collection();
      }
    }
  }
}
