using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class GridFilter
    {
        /// Wraps each searched column so a NULL in one column does not blank the joined search
        /// text (written from its one caller, FilterLists.MappedNames).
        [System.Serializable]
        internal sealed class ExpressionWrapper : FSharpFunc<string, string>
        {
            internal static readonly ExpressionWrapper Instance = new ExpressionWrapper();

            public override string Invoke(string column)
            {
                return "COALESCE(CAST(" + column + " AS VARCHAR), '')";
            }
        }
    }
}
