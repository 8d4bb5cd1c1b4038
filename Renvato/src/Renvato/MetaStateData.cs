/*
 * Maps database rows to MetaState values and writes a MetaState back through Database.Execute.
 * ReadMetaState turns a three-column row into a MetaState, and the two FSharpFunc converter
 * classes wrap it so F# code can pass it as a row-mapping function. SaveMetaState asks
 * BuildProcedureCall for the SQL text and a four-item parameter list, runs it, and turns any
 * exception into an Error result instead of throwing.
 */
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class MetaStateData
    {
        internal static MetaState ReadMetaState(object[] row)
        {
            try
            {
                // A DBNull column becomes an empty string rather than null; a value that is not a
                // string makes the cast throw and lands in the catch below.
                string userId = row[0] is System.DBNull ? string.Empty : (string)row[0];
                string myCpusId = row[1] is System.DBNull ? string.Empty : (string)row[1];
                // A null FSharpOption is F#'s None, so a DBNull third column reads as None and any
                // other value as Some.
                FSharpOption<string> uploadKey = row[2] is System.DBNull
                    ? null
                    : FSharpOption<string>.Some((string)row[2]);
                return new MetaState(userId, myCpusId, uploadKey);
            }
            catch (System.Exception caught)
            {
                // RuntimeWrappedException carries throws of non-Exception objects; unwrapping it
                // gives the underlying error, whose Message is appended to a looked-up prefix, and
                // the new exception keeps only that text, not the original type or stack.
                object inner = caught is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)caught).WrappedException : caught;
                System.Exception error = (System.Exception)inner;
                string message = string.Concat(ResourceDecoder.LookupString(-1293382846), error.Message);
                throw new System.Exception(message);
            }
        }

        internal static System.Tuple<string, FSharpList<System.Tuple<string, object>>> BuildProcedureCall(MetaState state)
        {
            string sql = ResourceDecoder.LookupString(-1293383080);
            System.Tuple<string, object> userIdParameter = new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293382962), state.Key);
            System.Tuple<string, object> myCpusIdParameter = new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293382202), state.Value);
            string uploadKeyName = ResourceDecoder.LookupString(-1293382349);
            FSharpOption<string> uploadKey = state.Note;
            object uploadKeyValue;
            // None becomes a null parameter value, while Some passes its string through.
            if (uploadKey != null)
            {
                uploadKeyValue = uploadKey.Value;
            }
            else
            {
                uploadKeyValue = null;
            }
            System.Tuple<string, object> uploadKeyParameter = new System.Tuple<string, object>(uploadKeyName, uploadKeyValue);
            string uploadedAtName = ResourceDecoder.LookupString(-1293212528);
            // The timestamp is taken in UTC when the call is built and is sent as a string
            // formatted with a looked-up pattern, so each save carries its own time.
            System.DateTime now = DateTime.UtcNow;
            // Cons nests from the inside out, so the list runs state.Key, state.Value, the note
            // value and then the timestamp, in the order they were built.
            var parameters = FSharpList<System.Tuple<string, object>>.Cons(userIdParameter, FSharpList<System.Tuple<string, object>>.Cons(myCpusIdParameter, FSharpList<System.Tuple<string, object>>.Cons(uploadKeyParameter, FSharpList<System.Tuple<string, object>>.Cons(new System.Tuple<string, object>(uploadedAtName, now.ToString(ResourceDecoder.LookupString(-1293243366))), FSharpList<System.Tuple<string, object>>.Empty))));
            return new System.Tuple<string, FSharpList<System.Tuple<string, object>>>(sql, parameters);
        }

        public static FSharpResult<MetaState, string> SaveMetaState(MetaState state)
        {
            // Failures in building or executing the call both become an Error with a prefixed
            // message; on success the same state instance is returned in Ok.
            try
            {
                System.Tuple<string, FSharpList<System.Tuple<string, object>>> call = BuildProcedureCall(state);
                string sql = call.Item1;
                FSharpList<System.Tuple<string, object>> parameters = call.Item2;
                Database.Execute(sql, parameters);
                return FSharpResult<MetaState, string>.NewOk(state);
            }
            catch (System.Exception caught)
            {
                object inner = caught is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)caught).WrappedException : caught;
                System.Exception error = (System.Exception)inner;
                return FSharpResult<MetaState, string>.NewError(string.Concat(ResourceDecoder.LookupString(-1293382364), error.Message));
            }
        }

        [Serializable]
        internal sealed class MetaStateConverter : FSharpFunc<object[], MetaState>
        {
            /// <summary>
            /// The class holds no fields, so this one shared instance serves every call.
            /// </summary>
            internal static readonly MetaStateConverter Instance = new MetaStateConverter();

            internal MetaStateConverter()
            {
            }

            public override MetaState Invoke(object[] row)
            {
                return ReadMetaState(row);
            }
        }

        [Serializable]
        internal sealed class MetaStateConverterAlt : FSharpFunc<object[], MetaState>
        {
            /// <summary>
            /// Behaves exactly like MetaStateConverter: each Invoke hands the row straight to
            /// ReadMetaState.
            /// </summary>
            internal static readonly MetaStateConverterAlt Instance = new MetaStateConverterAlt();

            internal MetaStateConverterAlt()
            {
            }

            public override MetaState Invoke(object[] row)
            {
                return ReadMetaState(row);
            }
        }
    }
}
