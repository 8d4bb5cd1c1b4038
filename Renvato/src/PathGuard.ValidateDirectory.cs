using System.IO;
using Microsoft.FSharp.Core;

public static partial class PathGuard
{
    /// <summary>
    /// A runtime folder must be given as a full path to a folder that exists (written from its
    /// caller in OnnxVitis, which throws on the error text).
    /// </summary>
    public static FSharpResult<Unit, string> ValidateDirectory(string path)
    {
        if (string.IsNullOrWhiteSpace(path) || !Path.IsPathFullyQualified(path))
            return FSharpResult<Unit, string>.NewError("Runtime folder must be a full path: " + path);
        if (!Directory.Exists(path))
            return FSharpResult<Unit, string>.NewError("Runtime folder not found: " + path);
        return FSharpResult<Unit, string>.NewOk(null);
    }
}
