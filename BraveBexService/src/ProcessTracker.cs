using System.Security.Cryptography;
using GrpcDotNetNamedPipes;
using Google.Protobuf;
using Sentry;

using Grpc.Core;
using Microsoft.Extensions.Logging;
using System.Security.Cryptography.X509Certificates;

/// <summary>
/// Declares no members, so it holds no state and offers no calls.
/// </summary>
public static partial class ProcessTracker {
}
