/*
 * Wraps a CIM instance as an F# function from property name to optional string, for F# code that
 * expects such a lookup.
 */
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Microsoft.Management.Infrastructure;

namespace Renvato
{
    public static partial class WindowsSystemInfo
    {
        internal sealed partial class CimArgumentPicker : FSharpFunc<string, FSharpOption<string>>
        {
            [DebuggerNonUserCode]
            internal CimArgumentPicker(CimInstance instance)
            {
                Instance = instance;
            }

            public override FSharpOption<string> Invoke(string key)
            {
                var value = CimHelpers.GetString(string.Empty, Instance, key);
                // Blank or whitespace-only values become null, which F# reads as None.
                if (string.IsNullOrWhiteSpace(value))
                    return null;
                return FSharpOption<string>.Some(PartService.NormalizeName(value));
            }
        }
    }
}
