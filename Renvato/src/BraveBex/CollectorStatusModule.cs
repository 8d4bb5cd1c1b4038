/*
 * Provides module-level helpers for the CollectorStatus message: a builder for a blank status,
 * accessors for the default instance and the parser, and the protobuf field number of each field.
 * Every member except empty() reads its value from Renvato.Protocol.DefaultFactories, so this
 * class holds no state of its own and its members can be called in any order. Changing a number or
 * default in that factory changes what these members report. The field-number properties let
 * callers refer to fields by number when they work with the wire format or descriptors.
 */
namespace BraveBex
{
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Module)]
    public static class CollectorStatusModule
    {
        /// <summary>
        /// Builds a new CollectorStatus on each call with null unknown fields, empty strings for
        /// the four text arguments, the CollectorStopped state, false for the flag and 0L for all
        /// eight numeric arguments. Each call returns a distinct object, unlike DefaultValue, which
        /// reads a factory member.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public static BraveBex.CollectorStatus empty()
        {
            return new BraveBex.CollectorStatus(null, string.Empty, BraveBex.CollectorState.CollectorStopped, false, 0L, 0L, 0L, 0L, 0L, 0L, string.Empty, string.Empty, 0L, 0L, string.Empty);
        }

        /// <summary>
        /// Internal accessor for the default CollectorStatus held in DefaultFactories; nothing is
        /// built here, so each read returns whatever that factory member holds rather than a fresh
        /// object as empty() does.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static BraveBex.CollectorStatus DefaultValue
        {
            get
            {
                return Renvato.Protocol.DefaultFactories.CollectorStatusDefaultValue;
            }
        }

        /// <summary>
        /// Parser for reading CollectorStatus messages from protobuf bytes, taken from the Value of
        /// the factory's CollectorStatusParser on each read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static Google.Protobuf.MessageParser<BraveBex.CollectorStatus> Parser
        {
            get
            {
                return Renvato.Protocol.DefaultFactories.CollectorStatusParser.Value;
            }
        }

        /// <summary>
        /// The field-number accessors from here down each return one constant from DefaultFactories
        /// and hold no logic, so a renumbered field reaches callers only through that factory.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int NameFieldNumber
        {
            get
            {
                return Renvato.Protocol.DefaultFactories.CollectorStatusNameFieldNumber;
            }
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int StateFieldNumber
        {
            get
            {
                return Renvato.Protocol.DefaultFactories.CollectorStatusStateFieldNumber;
            }
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int RequiredFieldNumber
        {
            get
            {
                return Renvato.Protocol.DefaultFactories.CollectorStatusRequiredFieldNumber;
            }
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int AttemptsFieldNumber
        {
            get
            {
                return Renvato.Protocol.DefaultFactories.CollectorStatusAttemptsFieldNumber;
            }
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int SuccessesFieldNumber
        {
            get
            {
                return Renvato.Protocol.DefaultFactories.CollectorStatusSuccessesFieldNumber;
            }
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int ConsecutiveFailuresFieldNumber
        {
            get
            {
                return Renvato.Protocol.DefaultFactories.CollectorStatusConsecutiveFailuresFieldNumber;
            }
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int ActiveWorkMillisecondsFieldNumber
        {
            get
            {
                return Renvato.Protocol.DefaultFactories.CollectorStatusActiveWorkMillisecondsFieldNumber;
            }
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int ScheduleDelayMillisecondsFieldNumber
        {
            get
            {
                return Renvato.Protocol.DefaultFactories.CollectorStatusScheduleDelayMillisecondsFieldNumber;
            }
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int SkippedTicksFieldNumber
        {
            get
            {
                return Renvato.Protocol.DefaultFactories.CollectorStatusSkippedTicksFieldNumber;
            }
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int LastSuccessTimestampFieldNumber
        {
            get
            {
                return Renvato.Protocol.DefaultFactories.CollectorStatusLastSuccessTimestampFieldNumber;
            }
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int LastErrorFieldNumber
        {
            get
            {
                return Renvato.Protocol.DefaultFactories.CollectorStatusLastErrorFieldNumber;
            }
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int InitializationMillisecondsFieldNumber
        {
            get
            {
                return Renvato.Protocol.DefaultFactories.CollectorStatusInitializationMillisecondsFieldNumber;
            }
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int RetriesFieldNumber
        {
            get
            {
                return Renvato.Protocol.DefaultFactories.CollectorStatusRetriesFieldNumber;
            }
        }

        /// <summary>
        /// Last of the field-number accessors; a new CollectorStatus field can be looked up by name
        /// only if it gets a matching factory constant and an accessor here.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int LastAttemptTimestampFieldNumber
        {
            get
            {
                return Renvato.Protocol.DefaultFactories.CollectorStatusLastAttemptTimestampFieldNumber;
            }
        }
    }
}
