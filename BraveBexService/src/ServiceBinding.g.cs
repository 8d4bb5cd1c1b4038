#pragma warning disable
internal sealed class ServiceBinding
{
	readonly Clock clock;
	readonly CallLogger logger;
	readonly Buffer buffer;
	public ServiceBinding(Clock clock, CallLogger logger, Buffer buffer) {
		this.clock = clock;
		this.logger = logger;
		this.buffer = buffer;
	}
}
