/*
 * Yields every directory on the way from one full path to another, one segment at a time, starting
 * with the source path itself.
 */
using System;
using System.Collections.Generic;
using System.IO;

internal sealed partial class ChannelFactory : IRelativePathProvider
{
	private static IEnumerable<string> EnumeratePathChain(string fromPath, string toPath)
	{
		string from = Path.GetFullPath(fromPath);
		string to = Path.GetFullPath(toPath);
		yield return from;
		// Paths that are equal when compared ignoring case yield only the starting path.
		if (string.Equals(from, to, StringComparison.OrdinalIgnoreCase))
		{
			yield break;
		}
		string current = from;
		// For example, going from C:\a to C:\a\b\c gives the segments b and c, so the method
		// yields C:\a, then C:\a\b, then C:\a\b\c.
		string[] segments = Path.GetRelativePath(from, to).Split(new[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
		foreach (string segment in segments)
		{
			current = Path.Combine(current, segment);
			yield return current;
		}
	}
}
