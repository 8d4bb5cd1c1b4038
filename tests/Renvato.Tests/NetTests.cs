using System;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;
using Renvato;
using Renvato.Probes;
using Renvato.Probes.Linux;
using Renvato.Virtualization;
using Xunit;

// Jobs of the system-info / net / CPU area, run through the project's own code on this machine.
public class NetTests
{
    /// <summary>
    /// 'net -t https --https-targets' against a TLS server on 127.0.0.1 with a self-signed
    /// certificate: every sample connects (TCP is timed) and then fails the certificate check, so
    /// the target is reported failed in the TLS phase and no facts are read.
    /// </summary>
    [Fact]
    public void HttpsTestReportsTlsFailureAgainstUntrustedLocalServer()
    {
        using var rsa = RSA.Create(2048);
        var request = new CertificateRequest("CN=localhost", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        using var created = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1));
        using var certificate = X509CertificateLoader.LoadPkcs12(created.Export(X509ContentType.Pfx), null);
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        using var stop = new CancellationTokenSource();
        _ = Task.Run(async () =>
        {
            while (!stop.IsCancellationRequested)
            {
                TcpClient client;
                try { client = await listener.AcceptTcpClientAsync(stop.Token); } catch (Exception) { return; }
                _ = Task.Run(async () =>
                {
                    using (client)
                    using (var ssl = new SslStream(client.GetStream()))
                    {
                        try { await ssl.AuthenticateAsServerAsync(certificate); } catch (Exception) { }
                    }
                });
            }
        });
        try
        {
            var run = CliTests.Run("net -t https --https-targets 127.0.0.1:" + port);
            Assert.Equal(0, run.code);
            var target = JObject.Parse((string)JObject.Parse(run.output)["Summary"])["targets"][0];
            Assert.Equal(port, (int)target["port"]);
            Assert.Equal("127.0.0.1", (string)target["resolvedIp"]);
            Assert.NotNull((string)target["error"]);
            Assert.Equal("tls", (string)target["errorPhase"]);
            Assert.NotNull(target["cold"]["tcp"]);
            Assert.Equal(JTokenType.Null, target["facts"].Type);
        }
        finally
        {
            stop.Cancel();
            listener.Stop();
        }
    }

    /// <summary>
    /// The scalar CPU test measures operations per second on one core for five seconds.
    /// </summary>
    [Fact]
    public void ScalarCpuTestGivesMeasuredRate()
    {
        double rate = ScalarCpuTest.runIntTest(1);
        Assert.True(rate > 1e6, "rate " + rate);
    }

    /// <summary>
    /// A single moderate source is raised to High only when a weak signal names the same vendor.
    /// </summary>
    [Fact]
    public void VmScoringCorroboratedFingerprintIsHighConfidence()
    {
        var vendor = Fingerprints.FindVendorByField(Fingerprints.FingerprintField.Product, "Standard PC (Q35 + ICH9, 2009) QEMU");
        Assert.Equal(VirtualizationTypes.VmVendor.Qemu, vendor.Value.Item1);
        var signals = ListModule.OfArray(new[]
        {
            new Scoring.Signal<VirtualizationTypes.VmVendor>("dmi.product", "QEMU", Scoring.SignalStrength.Moderate, FSharpOption<VirtualizationTypes.VmVendor>.Some(vendor.Value.Item1)),
            new Scoring.Signal<VirtualizationTypes.VmVendor>("pci", "1af4", Scoring.SignalStrength.Weak, FSharpOption<VirtualizationTypes.VmVendor>.Some(VirtualizationTypes.VmVendor.Qemu)),
        });
        var info = Scoring.ScoreSignals(signals);
        Assert.True(info.IsVirtualMachine);
        Assert.True(info.Confidence.IsHigh);
        Assert.Equal(VirtualizationTypes.VmVendor.Qemu, info.Vendor.Value);
    }

    /// <summary>
    /// Two sources naming different vendors contradict each other: Low, and no virtual machine.
    /// </summary>
    [Fact]
    public void VmScoringConflictingVendorsIsLowConfidence()
    {
        var signals = ListModule.OfArray(new[]
        {
            new Scoring.Signal<VirtualizationTypes.VmVendor>("a", "VMware", Scoring.SignalStrength.Moderate, FSharpOption<VirtualizationTypes.VmVendor>.Some(VirtualizationTypes.VmVendor.VMware)),
            new Scoring.Signal<VirtualizationTypes.VmVendor>("b", "VirtualBox", Scoring.SignalStrength.Moderate, FSharpOption<VirtualizationTypes.VmVendor>.Some(VirtualizationTypes.VmVendor.VirtualBox)),
        });
        var info = Scoring.ScoreSignals(signals);
        Assert.False(info.IsVirtualMachine);
        Assert.True(info.Confidence.IsLow);
    }

    /// <summary>
    /// The Linux VDI detection on this machine: an xrdp session variable is a fingerprint.
    /// </summary>
    [Fact]
    public void LinuxVdiDetectionSeesXrdpSession()
    {
        Environment.SetEnvironmentVariable("XRDP_SESSION", "1");
        try
        {
            var info = Renvato.Linux.Vdi.collectVdi();
            Assert.True(info.IsRemoteSession);
            Assert.Equal(VirtualizationTypes.VdiVendor.Xrdp, info.Vendor.Value);
        }
        finally
        {
            Environment.SetEnvironmentVariable("XRDP_SESSION", null);
        }
    }

    /// <summary>
    /// The Linux probe parsers: os-release pairs become one found row, and the mount table gives
    /// the device of a mount point.
    /// </summary>
    [Fact]
    public void LinuxProbeParsersReadOsReleaseAndMounts()
    {
        var outcome = LinuxParsers.ParseDistribution(LinuxParsers.ParseKeyValueMap("ID=ubuntu\nVERSION_ID=\"24.04\"\n# note\n"));
        var found = Assert.IsType<ProbeOutcome.Found>(outcome);
        Assert.Contains(Tuple.Create("VERSION_ID", "24.04"), ListModule.Head(found.Groups));
        Assert.Equal("/dev/sda1", LinuxParsers.FindMountDevice("proc /proc proc rw 0 0\n/dev/sda1 / ext4 rw 0 0\n", "/").Value);
        Assert.Null(LinuxParsers.FindMountDevice("/dev/sda1 / ext4 rw 0 0\n", "/boot"));
    }

    /// <summary>
    /// The authenticated TURN allocate request: its MESSAGE-INTEGRITY is the HMAC-SHA1 (key
    /// MD5("user:realm:pass")) of the message before it, whose header length counts that attribute,
    /// so a server checking the request as sent finds the same value.
    /// </summary>
    [Fact]
    public void TurnAllocateIntegrityCoversTheHeaderAsSent()
    {
        var build = typeof(Renvato.Net.SpeedCFTest).GetMethod("BuildAuthenticatedRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
        var request = (byte[])build.Invoke(null, new object[] { "user", "realm", "nonce", "pass", new byte[12] });
        byte[] key = MD5.HashData(System.Text.Encoding.UTF8.GetBytes("user:realm:pass"));
        byte[] expected = HMACSHA1.HashData(key, request[..^24]);
        Assert.Equal(expected, request[^20..]);
    }
}
