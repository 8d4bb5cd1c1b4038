/*
 * Disposable setter that applies an identity or a DirectorySecurity.
 */
using System;
using System.Security.AccessControl;
using System.Security.Principal;

internal interface IPermissionSetter : IDisposable
{
	void Apply(SecurityIdentifier identity);

	void Apply(DirectorySecurity security);
}
