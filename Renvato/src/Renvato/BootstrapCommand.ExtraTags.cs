/*
 * Three stateless function objects for BootstrapCommand. One maps a JSON token to optional text
 * through ReadOptionalText. One folds optional strings into a Result holding a list that turns
 * into an error at the first missing value. One tests index/object pairs with IsDefaultTarget.
 * Each is reached through its static Instance.
 */
namespace Renvato
{
    using System;
    using System.Diagnostics;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;
    using Newtonsoft.Json.Linq;

    public static partial class BootstrapCommand
    {
        [Serializable]
        internal sealed class ExtraTagReader : FSharpFunc<JToken, FSharpOption<string>>
        {
            /// <summary>
            /// The class has no fields besides this, so one instance serves every call.
            /// </summary>
            internal static readonly ExtraTagReader Instance = new ExtraTagReader();

            [DebuggerNonUserCode]
            internal ExtraTagReader()
            {
            }

            public override FSharpOption<string> Invoke(JToken token)
            {
                // Delegates to ReadOptionalText; a null return means the token gave no text.
                return ReadOptionalText(token);
            }
        }

        [Serializable]
        internal sealed class ExtraTagFolder : OptimizedClosures.FSharpFunc<FSharpResult<FSharpList<string>, string>, FSharpOption<string>, FSharpResult<FSharpList<string>, string>>
        {
            internal static readonly ExtraTagFolder Instance = new ExtraTagFolder();

            [DebuggerNonUserCode]
            internal ExtraTagFolder()
            {
            }

            public override FSharpResult<FSharpList<string>, string> Invoke(FSharpResult<FSharpList<string>, string> accumulated, FSharpOption<string> item)
            {
                // An existing error is passed on unchanged, so the first failure wins and later
                // items are skipped.
                if (accumulated.IsError)
                {
                    return FSharpResult<FSharpList<string>, string>.NewError(accumulated.ErrorValue);
                }

                // A None option is null here, so one missing item turns the whole result into an
                // error.
                if (item == null)
                {
                    return FSharpResult<FSharpList<string>, string>.NewError(StringTable.LookupString(-1293194327));
                }

                FSharpList<string> items = accumulated.ResultValue;
                // Appending at the end keeps input order, so Ok [a] with Some b gives Ok [a; b].
                FSharpList<string> appended = ListModule.Append(items, FSharpList<string>.Cons(item.Value, FSharpList<string>.Empty));
                return FSharpResult<FSharpList<string>, string>.NewOk(appended);
            }
        }

        [Serializable]
        internal sealed class IndexedObjectPredicate : FSharpFunc<Tuple<int, JObject>, bool>
        {
            internal static readonly IndexedObjectPredicate Instance = new IndexedObjectPredicate();

            [DebuggerNonUserCode]
            internal IndexedObjectPredicate()
            {
            }

            public override bool Invoke(Tuple<int, JObject> indexedObject)
            {
                // Only the object decides the result; the index is ignored.
                return IsDefaultTarget(indexedObject.Item2);
            }
        }
    }
}
