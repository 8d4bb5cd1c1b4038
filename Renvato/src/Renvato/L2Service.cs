using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.ServiceProcess;
using System.Threading;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;
using InfoTypes;
using FSharp.Json;
using CliWrap;
using CliWrap.Buffered;
namespace Renvato;
public static class L2Service
{
  /// <summary>
  /// Only an x64 process checks the service. Any other architecture, a missing service or an access
  /// failure all report false.
  /// </summary>
  public static bool isServiceRunning()
  {
    if (RuntimeInformation.ProcessArchitecture == Architecture.X64)
    {
      try
      {
        ServiceController service = new ServiceController(TextLookup.xn(-1947725497));
        return service.Status == ServiceControllerStatus.Running;
      }
      catch (Exception ex)
      {
        return false;
      }
    }
    return false;
  }

  public static BraveBex.RenvatoRpc.RenvatoRpcClient client
  {
    get
    {
      return ba.ub;
    }
  }

  internal static GrpcDotNetNamedPipes.NamedPipeChannelOptions PipeOptions
  {
    get
    {
      return ba.uc;
    }
  }

  /// <summary>
  /// Returns None when the source fails, and also on Linux. It throws PlatformException on any
  /// other unrecognised OS.
  /// </summary>
  public static FSharpOption<Sensors> getSensors()
  {
    if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
    {
      try
      {
        BraveBex.SensorReply sensorReply = L2Service.client.GetSensors(new BraveBex.Empty(null), null, null, null);
        // The reply carries no battery health, so that field gets the enum default and the next
        // field gets null.
        return FSharpOption<Sensors>.Some(new Sensors(sensorReply.Cpuload, sensorReply.Cpufrequency, sensorReply.Cpufrequencybase, sensorReply.Cputemperature, sensorReply.Fanrevolutions, sensorReply.Fanextremespeed, default(BatteryHealth), null, sensorReply.Batterycharge, sensorReply.Batterycycles));
      }
      catch (Exception ex)
      {
        return null;
      }
    }
    else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
    {
      try
      {
        CancellationTokenSource cancellation = new CancellationTokenSource();
        // Caps the helper at two seconds. On timeout the awaited task throws and the catch turns
        // that into None.
        cancellation.CancelAfter(TimeSpan.FromSeconds(2.0));
        // Validation is off, so a nonzero exit code does not throw. Only unparseable output or
        // cancellation reaches the catch.
        FSharpAsync<BufferedCommandResult> execution = FSharpAsync.AwaitTask(Cli.Wrap(AppDomain.CurrentDomain.BaseDirectory + "bin/MacMetrics").WithArguments(TextLookup.xn(-1947715643)).WithValidation(CommandResultValidation.None).ExecuteBufferedAsync(cancellation.Token).Task);
        // Blocks the caller until the helper exits or the token cancels.
        BufferedCommandResult result = FSharpAsync.RunSynchronously(execution, null, null);
        // The one option set is the fifth argument of JsonConfig.create. The others keep library
        // defaults.
        JsonConfig config = JsonConfig.create(null, null, null, null, FSharpOption<bool>.Some(true), null);
        return FSharpOption<Sensors>.Some(Json.deserializeEx<Sensors>(config, result.StandardOutput));
      }
      catch (Exception ex)
      {
        return null;
      }
    }
    else
    {
      if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
        return null;
      throw new L2Service.PlatformException(TextLookup.xn(-1947725457));
    }
  }

  /// <summary>
  /// Any RPC failure, including an unreachable service, yields None instead of propagating.
  /// </summary>
  public static FSharpOption<BraveBex.DeviceReply> getDevices()
  {
    try
    {
      return FSharpOption<BraveBex.DeviceReply>.Some(L2Service.client.GetDevices(new BraveBex.Empty(null), null, null, null));
    }
    catch (Exception ex)
    {
      return null;
    }
  }

  [Serializable]
  public class PlatformException : Exception, IStructuralEquatable
  {
    internal string detail;

    public PlatformException(string data0)
    {
      this.detail = data0;
    }

    public PlatformException()
    {
    }

    protected PlatformException(SerializationInfo info, StreamingContext context)
    : base(info, context)
    {
    }

    public string Data0
    {
      get
      {
        return this.detail;
      }
    }

    public override string Message
    {
      get
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<PlatformException, string>>(new PrintfFormat<FSharpFunc<PlatformException, string>, Unit, string, string, PlatformException>(TextLookup.xn(-1947717491))).Invoke(this);
      }
    }

    public int GetHashCode(IEqualityComparer comp)
    {
      // Hash depends only on Data0. A null Data0 hashes as 0, so the result is -1640531527 plus
      // the string hash.
      return -1640531527 + ((this.Data0 != null ? this.Data0.GetHashCode() : 0) + ((0 << 6) + (0 >> 2)));
    }

    public override int GetHashCode()
    {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(object obj, IEqualityComparer comp)
    {
      Exception exception = obj as Exception;
      // Equality compares only Data0 and ignores the base Exception state, such as the stack trace
      // and inner exception.
      return exception != null ? exception is PlatformException other && string.Equals(this.Data0, other.Data0) : false;
    }

    public bool Equals(Exception obj)
    {
      return obj != null ? obj is PlatformException other && string.Equals(this.Data0, other.Data0) : false;
    }

    public override bool Equals(object obj)
    {
      PlatformException exception = this;
      return obj is Exception ex && exception.Equals(ex);
    }
  }
}
