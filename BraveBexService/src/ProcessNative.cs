/*
 * Declares kernel32 imports to open a process, read its full image path, and close the handle.
 */
using System.Runtime.InteropServices;
using System.Text;

internal static class ProcessNative
{
	[DllImport("kernel32.dll", EntryPoint = "OpenProcess", SetLastError = true)]
	private static extern nint OpenProcess(uint desiredAccess, bool inheritHandle, uint processId);

	/// <summary>
	/// size goes in as the buffer capacity in characters and comes back as the length written.
	/// </summary>
	[DllImport("kernel32.dll", EntryPoint = "QueryFullProcessImageNameW", CharSet = CharSet.Unicode, SetLastError = true)]
	private static extern bool QueryFullProcessImageName(nint process, uint flags, StringBuilder imageName, ref uint size);

	[DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
	private static extern bool CloseHandle(nint handle);
}
