/*
 * Module-level helpers for CoreInfo: a builder for a blank instance, the internal default and
 * parser taken from DefaultFactories, and the numbers of its three fields. Only empty() constructs
 * anything; the other members read factory values on each access.
 */
namespace BraveBex
{
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Module)]
    public static class CoreInfoModule
    {
        /// <summary>
        /// Returns a new CoreInfo with null unknown fields and all three values 0; because
        /// CoreInfo's fields are mutable, each caller gets its own object to change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public static BraveBex.CoreInfo empty()
        {
            return new BraveBex.CoreInfo(null, 0, 0, 0);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static BraveBex.CoreInfo DefaultValue
        {
            get
            {
                return Renvato.Protocol.DefaultFactories.CoreInfoDefaultValue;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static Google.Protobuf.MessageParser<BraveBex.CoreInfo> Parser
        {
            get
            {
                return Renvato.Protocol.DefaultFactories.CoreInfoParser.Value;
            }
        }

        /// <summary>
        /// These numbers come from DefaultFactories, while CoreInfo's write and parse code uses the
        /// fixed tags 8, 16 and 24 rather than reading them.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int CoreIndexFieldNumber
        {
            get
            {
                return Renvato.Protocol.DefaultFactories.CoreInfoCoreIndexFieldNumber;
            }
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int CoreThreadsFieldNumber
        {
            get
            {
                return Renvato.Protocol.DefaultFactories.CoreInfoCoreThreadsFieldNumber;
            }
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int CoreTypeFieldNumber
        {
            get
            {
                return Renvato.Protocol.DefaultFactories.CoreInfoCoreTypeFieldNumber;
            }
        }
    }
}
