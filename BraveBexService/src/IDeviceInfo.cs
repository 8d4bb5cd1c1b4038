/*
 * A disposable device description: id, name, path, description and version.
 */
using System;

internal interface IDeviceInfo : IDisposable
{
	string GetId();

	string Name { get; }

	string Path { get; }

	string Description { get; }

	string GetVersion();
}
