// The signing key of RunExternalCommand's helper output (CommandTable held it; its value is not in
// this tree). The helper is this same build, so the key is made from this build's module id: the
// caller and the helper agree, and another build's output does not pass.
using System.Security.Cryptography;
namespace Renvato
{
    internal static partial class CommandTable
    {
        internal static HMACSHA256 CommandHmac { get; } = new HMACSHA256(typeof(CommandTable).Assembly.ManifestModule.ModuleVersionId.ToByteArray());
    }
}
