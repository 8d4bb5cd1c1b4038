using Google.Protobuf.Reflection;

public static class ProtoDescriptors
{
	private static FileDescriptor descriptor;
}
