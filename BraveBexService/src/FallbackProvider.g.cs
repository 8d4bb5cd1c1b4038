#pragma warning disable
using System.Diagnostics.Contracts;
internal sealed class FallbackProvider : IConsumer
{
	private FallbackProvider() {
	}
	static readonly FallbackProvider Instance = new FallbackProvider();
}
