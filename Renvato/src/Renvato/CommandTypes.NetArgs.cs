/*
 * Defines four hidden command-line cases of the NetArgs union for Argu: an agent flag and three
 * string-valued options. Each case pairs a way to obtain a value with an Is property. That
 * property compares the shared Tag against the case number in the CompilationMapping attribute, 25
 * through 28, so the two numbers must stay in step.
 */
using Argu;
using Microsoft.FSharp.Core;
using static Argu.ArguAttributes;

namespace Renvato
{
    /// Command definitions for consistency
    public static partial class CommandTypes
    {
        public partial class NetArgs
        {
            /// <summary>
            /// Returns one shared instance because this case carries no data; Hidden keeps it out
            /// of Argu usage text.
            /// </summary>
            public static NetArgs AgentAccount
            {
                [Hidden]
                [CustomCommandLine("--agent")]
                [CompilationMapping(SourceConstructFlags.UnionCase, 25)]
                get { return _unique_AgentAccount; }
            }

            public bool IsAgentAccount
            {
                get { return Tag == 25; }
            }

            [Hidden]
            [AltCommandLine("--validation-test-id")]
            [CompilationMapping(SourceConstructFlags.UnionCase, 26)]
            public static NetArgs NewValidationTestId(string validationTestId)
            {
                return new ValidationTestId(validationTestId);
            }

            public bool IsValidationTestId
            {
                get { return Tag == 26; }
            }

            [Hidden]
            [AltCommandLine("--validation-run-id")]
            [CompilationMapping(SourceConstructFlags.UnionCase, 27)]
            public static NetArgs NewValidationRunId(string validationRunId)
            {
                return new ValidationRunId(validationRunId);
            }

            public bool IsValidationRunId
            {
                get { return Tag == 27; }
            }

            [Hidden]
            [AltCommandLine("--team-context")]
            [CompilationMapping(SourceConstructFlags.UnionCase, 28)]
            public static NetArgs NewTeamContext(string teamContextJson)
            {
                // Passes the string through unchanged; nothing here checks that it is valid JSON.
                return new TeamContext(teamContextJson);
            }

            public bool IsTeamContext
            {
                get { return Tag == 28; }
            }

            /// <summary>
            /// Identifies which case an instance is; every Is property reads it.
            /// </summary>
            public int Tag
            {
                get { return _tag; }
            }
        }
    }
}
