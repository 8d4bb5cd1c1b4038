/// <summary>
/// Returns an IKeyStore for a base path and a target path.
/// </summary>
internal interface IRelativePathProvider
{
	IKeyStore GetRelativePath(string basePath, string targetPath);
}
