/// <summary>
/// Reports whether the process runs with an effective user id of 0 by calling geteuid from libc. On
/// Windows it gives false, and any exception from the native call also gives false.
/// </summary>
public static class RootPrivilegeCheck
{
  [global::System.Runtime.InteropServices.DllImport("libc", EntryPoint = "geteuid", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  internal static extern uint Geteuid();

  public static bool IsRootUser()
  {
    if (global::System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(global::System.Runtime.InteropServices.OSPlatform.Windows))
    {
      return false;
    }

    bool result;
    try
    {
      result = Geteuid() == 0u;
    }
    catch (global::System.Exception)
    {
      result = false;
    }

    return result;
  }
}
