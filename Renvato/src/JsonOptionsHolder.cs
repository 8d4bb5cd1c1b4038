/*
 * Holds two JSON serializer option sets and a default warranty coverage source. The static
 * constructor configures the encoder on the MacWarranty options before exposing them here.
 */
using System.Diagnostics;
using System.Text.Encodings.Web;
using System.Text.Json;

static class JsonOptionsHolder
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly JsonSerializerOptions SerializerOptions;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static JsonSerializerOptions FallbackOptions;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly Renvato.MacWarranty.CoverageSource DefaultCoverage;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static JsonOptionsHolder()
	{
		// Default options, kept in a mutable field that other code can replace.
		FallbackOptions = new JsonSerializerOptions();
		// The encoder must be set before these options are first used to serialize, because the
		// options then lock and later changes throw InvalidOperationException. The relaxed encoder
		// leaves characters such as <, >, & and non-ASCII text unescaped.
		Renvato.MacWarranty.SerializerOptions.Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping;
		// Stores a reference to the same options object, so the encoder set above applies to both
		// fields.
		SerializerOptions = Renvato.MacWarranty.SerializerOptions;
		// Builds the coverage source from the profile file reader and system date reader
		// singletons.
		DefaultCoverage = new Renvato.MacWarranty.CoverageSource(Renvato.MacWarranty.ProfileFileReader.Instance, Renvato.MacWarranty.SystemDateReader.Instance);
	}
}
