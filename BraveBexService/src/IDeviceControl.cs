/*
 * Sends an I/O control code to a device handle and returns a uint.
 */
using Microsoft.Win32.SafeHandles;

internal interface IDeviceControl
{
	uint Send(SafeFileHandle device, IoControlCode code, IoControlOptions options, nint input, nint output);
}
