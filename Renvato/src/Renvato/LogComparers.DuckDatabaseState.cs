using System.Diagnostics;

namespace Renvato
{
  // The module-level values of DuckDatabase kept on LogComparers (its Enabled flag, the lock
  // object and the revision counter), written from their uses in DuckDatabase.cs.
  internal static partial class LogComparers
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static bool IsInitialized;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly object SyncRoot = new object();

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static int Revision;
  }
}
