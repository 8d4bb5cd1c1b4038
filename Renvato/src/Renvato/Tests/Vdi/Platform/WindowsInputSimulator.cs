using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;

namespace Renvato.Tests.Vdi.Platform;

[Serializable]
[CompilationMapping(SourceConstructFlags.ObjectType)]
public sealed class WindowsInputSimulator : InputSimulator
{
  /// <summary>
  /// Sends one key-down and one key-up in a single SendInput call, so no other input can be
  /// injected between them.
  /// </summary>
  public override void SendKeyPress(VirtualKey key)
  {
    ushort vk_code = (ushort)key;
    // Only VK_F13 carries a nonzero scan code; every other key sends 0.
    byte scan_code = (key == VirtualKey.VK_F13) switch
    {
        true => 100,
        false => 0,
    };
    InputNative.INPUT input;
    InputNative.INPUT key_down = default(InputNative.INPUT);
    input = key_down;
    // Type 1 marks a keyboard record.
    input.inputType = 1u;
    input.wVk = vk_code;
    input.wScan = scan_code;
    InputNative.INPUT key_value = default(InputNative.INPUT);
    InputNative.INPUT input2 = key_value;
    input2.inputType = 1u;
    input2.wVk = vk_code;
    input2.wScan = scan_code;
    // Flag 2 marks this record as the key release.
    input2.dwFlags = 2u;
    InputNative.INPUT[] inputs = new InputNative.INPUT[2] { input, input2 };
    // SendInput returns the number of events inserted, and 0 means it was blocked. The last Win32
    // error is then written to stderr and no exception is thrown. The size argument must match the
    // 40-byte struct layout.
    if (InputNative.SendInput(2u, inputs, Marshal.SizeOf<InputNative.INPUT>()) == 0)
    {
      PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<int, Unit>>(Console.Error, new PrintfFormat<FSharpFunc<int, Unit>, TextWriter, Unit, Unit, int>(ResourceDecoder.LookupString(-1293314540))).Invoke(Marshal.GetLastWin32Error());
    }
  }
}
