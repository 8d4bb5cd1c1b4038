/*
 * Defines a small error-code and elapsed-ticks value pair, and a resolver constructor that fixes a
 * file's absolute path, its directory and a containing root. It rejects a root the directory is
 * not within. Null optional arguments fall back to a default rewrite function and a ChannelFactory
 * path provider.
 */
using System;
using System.IO;

internal readonly record struct SequencePoint(int ErrorCode, long ElapsedTicks)
{
    
}
internal sealed partial class FileModuleResolver : IHandlerRegistry
{
    private readonly string _filePath;
    private readonly string _directory;
    private readonly string _rootDirectory;
    private readonly Func<string, string> _rewriteFn;
    private readonly IRelativePathProvider _pathProvider;

    internal FileModuleResolver(
        string filePath,
        Func<string, string> rewriteFn = null,
        string rootDirectory = null,
        IRelativePathProvider pathProvider = null
    )
    {
        // A relative path is resolved against the current working directory, so "a/b.cs" under
        // "/srv" becomes "/srv/a/b.cs".
        _filePath = Path.GetFullPath(filePath);
        // GetDirectoryName returns null for a bare root such as "/", which is rejected here.
        _directory = Path.GetDirectoryName(_filePath) ?? throw new ArgumentException(LookupTables2.doh(1103037547), LookupTables2.doh(1103037469));
        // When no root is given, the file's own directory becomes the root, so the containment
        // check below compares a directory with itself.
        _rootDirectory = Path.GetFullPath(rootDirectory ?? _directory);
        if (!IsWithinDirectory(_directory, _rootDirectory))
        {
            throw new ArgumentException(LookupTables2.doh(1103037480), LookupTables2.doh(1103039456));
        }
        _rewriteFn = rewriteFn ?? DefaultRewrite;
        _pathProvider = pathProvider ?? new ChannelFactory();
    }
}
