using System;
using System.IO;
using System.IO.Compression;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class TestResources {
  /// The marker holds the checksum of the archive the pack was installed from, so an install
  /// matches a pack only when both name the same archive.
  internal static bool ChecksumMatches(string dir, TestResources.Package pkg) {
    try {
      return string.Equals(File.ReadAllText(GetMarkerPath(dir)).Trim(), pkg.checksum, StringComparison.OrdinalIgnoreCase);
    }
    catch (Exception) {
      return false;
    }
  }

  /// Unpacks the verified archive into the pack's folder (replacing any earlier content) and then
  /// writes the marker. Failures come back as Error.
  internal static FSharpResult<string, string> InstallFromArchive(string root, TestResources.Package pkg, string zipPath) {
    string dir = GetPackageDirectory(root, pkg);
    try {
      DeleteDirectoryIfExists(dir);
      Directory.CreateDirectory(dir);
      ZipFile.ExtractToDirectory(zipPath, dir);
      File.WriteAllText(GetMarkerPath(dir), pkg.checksum ?? string.Empty);
      return FSharpResult<string, string>.NewOk(dir);
    }
    catch (Exception ex) {
      return FSharpResult<string, string>.NewError(ex.Message);
    }
  }
}
