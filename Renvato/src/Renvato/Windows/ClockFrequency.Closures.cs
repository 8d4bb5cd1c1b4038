using System;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Windows {
  // The Invoke bodies of three ClockFrequency closures did not survive; written from their
  // callers. The buffer is the processor performance distribution NtQuerySystemInformation fills:
  // a processor count, one offset per processor, and at each offset a state count, a reserved
  // word and the states (64-bit hit count, then the frequency percent), 16 bytes each.
  public static partial class ClockFrequency {
    internal static FSharpList<FSharpList<ulong>> ReadStates(IntPtr buffer, int processor, FSharpRef<bool> error) {
      try {
        int offset = Marshal.ReadInt32(buffer, 4 + 4 * processor);
        int stateCount = Marshal.ReadInt32(buffer, offset);
        FSharpList<FSharpList<ulong>> states = FSharpList<FSharpList<ulong>>.Empty;
        for (int index = stateCount - 1; index >= 0; --index) {
          IntPtr state = IntPtr.Add(buffer, offset + 8 + 16 * index);
          ulong hits = (ulong)Marshal.ReadInt64(state);
          ulong percent = Marshal.ReadByte(state, 8);
          states = FSharpList<FSharpList<ulong>>.Cons(ListModule.OfArray(new[] { hits, percent }), states);
        }
        return states;
      } catch (Exception) {
        error.contents = true;
        return FSharpList<FSharpList<ulong>>.Empty;
      }
    }

    internal sealed partial class CurrentDistClosure {
      public override FSharpList<FSharpList<ulong>> Invoke(int processor) => ReadStates(this.currentDistPtr.contents, processor, this.error);
    }

    internal sealed partial class PrevDistClosure {
      public override FSharpList<FSharpList<ulong>> Invoke(int processor) => ReadStates(this.prevDistPtr.contents, processor, this.error);
    }

    internal sealed partial class LeafValuesFunc<t> {
      public override FSharpList<t> Invoke(Tree<t> tree) => Flatten(tree);
    }
  }
}
