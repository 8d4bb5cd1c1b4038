using System.Runtime.InteropServices;

public static class ProbePaths
{
    /// <summary>
    /// Variables are expanded only on Windows. Other platforms get the path back unchanged.
    /// </summary>
    internal static string NormalizeForWindows(string path)
    {
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
        {
            return Renvato.Probes.ProbeAllowlists.ExpandVariables(path);
        }
        return path;
    }
}
