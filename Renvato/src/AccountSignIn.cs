using System;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class SSOHelper
    {
        /// <summary>
        /// Single sign-on for AccountCommands: builds the PKCE authorize address for the team's login
        /// endpoint (CreatePkcePair, BuildAuthorizeUrl) and shows it. The code exchange needs the
        /// identity service, which is not reachable from this build, so the sign-in is refused.
        /// </summary>
        public static string[] ajfs(string email, string loginUrl)
        {
            Tuple<string, string> pkce = CreatePkcePair();
            Console.WriteLine(BuildAuthorizeUrl(loginUrl, CognitoHelper.GetClientId(CognitoHelper.PoolType.Primary), pkce.Item2, Guid.NewGuid().ToString("N")));
            throw new InvalidOperationException("Sign-in refused: no identity service is available to this build.");
        }
    }

    /// <summary>
    /// Scheduled collection, as far as sign-out needs it.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class TaskSchedule
    {
        /// <summary>
        /// Pushes what scheduled collectors hold before the account goes: every stored collector
        /// config is pushed, forced, with the default dependencies, as collector-push does for each;
        /// each push first drains that config's spooled chunks to the account. No stored configs
        /// means nothing to flush. A failed push throws: sign-out ignores it, uninstall reports it.
        /// </summary>
        public static void FlushCollectorsAndSpool()
        {
            CollectorPush.CollectorPushDependencies deps = CollectorPush.CreateDefaultDependencies();
            foreach (CollectorTypes.CollectorConfig config in deps.LoadCollectorConfigs.Invoke(null))
            {
                CollectorPush.CollectorPushResult result = CollectorPush.StartCollectorPush(deps, config, true);
                if (result.status.Tag == CollectorPush.CollectorPushStatus.Failed.Tag)
                    throw new InvalidOperationException(config.configId + ": " + result.message);
            }
        }
    }
}
