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
        /// Pushes what scheduled collectors hold before the account goes. Their push path
        /// (CollectorPush dependencies) is not in this source tree, so this fails, and sign-out,
        /// which treats the flush as best effort, goes ahead.
        /// </summary>
        public static void FlushCollectorsAndSpool()
        {
            throw new InvalidOperationException("collector flush is not part of this build");
        }
    }
}
