/*
 * File-system operations for directories and files: existence checks, creation with security
 * settings, permission editing, scoped access, delete, and move.
 */
using System;
using System.Security.AccessControl;

internal interface IDirectoryAccessor
{
	bool DirectoryExists(string path);

	bool CreateDirectory(string path, DirectorySecurity security);

	IPermissionSetter OpenPermissions(string path, PermissionOptions options);

	IDisposable BeginScope();

	bool FileExists(string path);

	void DeleteDirectory(string path, bool recursive);

	void MoveDirectory(string sourcePath, string targetPath);

	void DeleteFile(string path, bool force);
}
