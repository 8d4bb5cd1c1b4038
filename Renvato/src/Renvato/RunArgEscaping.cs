/*
 * Escapes backslashes and pipes for a run argument, and reverses that on a command starting with
 * "control/args ", removing one pair of surrounding quotes; other input passes through unchanged.
 */
namespace Renvato;

public static class RunArgEscaping
{
    /// <summary>
    /// Backslashes are doubled before pipes are escaped, so the backslash added before each pipe is
    /// not doubled again.
    /// </summary>
    public static string escapeForRunArg(string s) =>
        s.Replace("\\", "\\\\").Replace("|", "\\|");

    public static string extractRunArgs(string args)
    {
        const string pfx = "control/args ";
        if (!args.StartsWith(pfx))
            return args;
        string rest = args.Substring(pfx.Length).Trim();
        if (rest.Length >= 2 && rest[0] == '"' && rest[rest.Length - 1] == '"')
            rest = rest.Substring(1, rest.Length - 2);
        return rest
            .Replace("\\|", "|")
            .Replace("\\\\", "\\");
    }
}
