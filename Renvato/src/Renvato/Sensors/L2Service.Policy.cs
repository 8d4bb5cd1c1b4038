using System;
using System.Threading;
using BraveBex;
using Grpc.Core;
using Microsoft.FSharp.Core;
using Renvato.Probes;

namespace Renvato.Sensors
{
    // The security-policy export the probe runners load (ProbeRunnersLive's policy sources); the
    // function did not survive and is written from them over the service's ExportSecurityPolicy
    // call. The reply's error text, or a failed call, is the Error case.
    public static partial class L2Service
    {
        public static FSharpResult<PolicyExport, string> ExportSecurityPolicy()
        {
            try
            {
                SecurityPolicyReply reply = createRpcClient().ExportSecurityPolicy(new Empty(null), new CallOptions(null, DateTime.UtcNow.AddSeconds(30.0), default(CancellationToken)));
                if (!string.IsNullOrEmpty(reply.Error))
                    return FSharpResult<PolicyExport, string>.NewError(reply.Error);
                return FSharpResult<PolicyExport, string>.NewOk(new PolicyExport(reply.SeceditInf, reply.AuditpolCsv, reply.AuditdRules, reply.ShadowFields));
            }
            catch (Exception ex)
            {
                return FSharpResult<PolicyExport, string>.NewError(ex.Message);
            }
        }
    }
}
