namespace Renvato.Mac {
  // The probe PathWriter and PathVerifier call (it was missing): the folder is made if absent and
  // a small file is written to it and removed, so a folder the process may not write throws
  // UnauthorizedAccessException or IOException, which ProcessOfficeFolders turns into its errors.
  public static partial class OfficeAccess {
    internal static void ProbePath(string path) {
      System.IO.Directory.CreateDirectory(path);
      string file = System.IO.Path.Combine(path, ".renvato-access-" + System.Guid.NewGuid().ToString("N"));
      System.IO.File.WriteAllBytes(file, new byte[] { 0 });
      System.IO.File.Delete(file);
    }
  }
}
