/*
 * Holds the protobuf FileDescriptor in a private static field.
 */
using Google.Protobuf.Reflection;

public static partial class ProtoDescriptors
{
	private static FileDescriptor descriptor;
}
