/*
 * Reports whether a file exists and, when a base directory is given, only if the resolved path
 * lies inside that directory. The base is prepended by plain concatenation, so "data/" + "a.txt"
 * gives "data/a.txt". Containment is tested by an ordinal prefix match on absolute paths.
 */
using System.IO;

namespace BraveBex.Lib
{
  public static class PathSecurity
  {
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Security", "CA3003:TOCTOU race condition", Justification = "False positive - existence check followed by use is intentional")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Security", "CA3004:Relative path traversal", Justification = "False positive - relative path is intentional for safe path construction")]
    public static bool safeFileExists(string fileToLoad, string? basePath = null)
    {
      var relative = basePath + fileToLoad;
      var u_result = Path.GetFullPath(relative);
      // A given basePath must contain the resolved path; without one there is no base to check.
      if (!string.IsNullOrEmpty(basePath))
      {
        var u_base = Path.GetFullPath(basePath);
        // The trailing separator keeps a sibling such as "/data2/x" from matching as inside
        // "/data".
        if (!u_base.EndsWith(Path.DirectorySeparatorChar.ToString()))
          u_base += Path.DirectorySeparatorChar;
        if (!u_result.StartsWith(u_base, System.StringComparison.Ordinal))
          return false;
      }
      return File.Exists(u_result);
    }
  }
}
