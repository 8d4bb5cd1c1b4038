using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

// Probe-layer types and module values whose definitions did not survive, written from their
// callers (probe functions, ProbeRunners, ProbeResult, ProbeTypes).
namespace Renvato.Probes
{
  /// <summary>
  /// The exported security policy handed to the probes on demand: the secedit export and the
  /// auditpol CSV on Windows, the audit rules and the shadow fields on Linux (the fields of the
  /// service's SecurityPolicyReply).
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class PolicyExport
  {
    internal readonly string SeceditInf;
    internal readonly string AuditpolCsv;
    internal readonly string AuditdRules;
    internal readonly string ShadowFields;

    public PolicyExport(string seceditInf, string auditpolCsv, string auditdRules, string shadowFields)
    {
      this.SeceditInf = seceditInf;
      this.AuditpolCsv = auditpolCsv;
      this.AuditdRules = auditdRules;
      this.ShadowFields = shadowFields;
    }
  }

  /// <summary>
  /// Under whose rights a probe ran. Tags 1 and 2 have their own text in ProbeTypes.DescribeContext.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public sealed class ProbeContext : IComparable, IStructuralComparable, IStructuralEquatable
  {
    internal readonly int _tag;

    internal ProbeContext(int tag)
    {
      this._tag = tag;
    }

    public static ProbeContext Machine { get; } = new ProbeContext(0);

    public static ProbeContext User { get; } = new ProbeContext(1);

    public static ProbeContext Session { get; } = new ProbeContext(2);

    public int Tag => this._tag;

    public int CompareTo(object obj) => this._tag.CompareTo(((ProbeContext)obj)._tag);

    public int CompareTo(object obj, IComparer comp) => this.CompareTo(obj);

    public bool Equals(object obj, IEqualityComparer comp) => obj is ProbeContext other && other._tag == this._tag;

    public int GetHashCode(IEqualityComparer comp) => this._tag;

    public override bool Equals(object obj) => this.Equals(obj, LanguagePrimitives.GenericEqualityComparer);

    public override int GetHashCode() => this._tag;

    internal bool MatchesTag(ProbeContext other, IEqualityComparer comp) => other != null && other._tag == this._tag;
  }

  /// <summary>
  /// The platform a runner table is built for. Tag 3 has no probes.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public sealed class Platform
  {
    internal readonly int _tag;

    internal Platform(int tag)
    {
      this._tag = tag;
    }

    public static Platform Windows { get; } = new Platform(0);

    public static Platform MacOS { get; } = new Platform(1);

    public static Platform Linux { get; } = new Platform(2);

    public static Platform Unsupported { get; } = new Platform(3);

    public int Tag => this._tag;
  }

  [CompilationMapping(SourceConstructFlags.Module)]
  public static class ProbeAllowlists
  {
    public static Platform DetectPlatform()
    {
      if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
        return Platform.Windows;
      if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
        return Platform.MacOS;
      if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
        return Platform.Linux;
      return Platform.Unsupported;
    }

    /// <summary>
    /// True when the path is no link (on Unix) and its full path is the path itself, so a probe
    /// never follows a link out of the place it was asked to look at.
    /// </summary>
    public static bool IsNotLinkedPath(Platform platform, string path)
    {
      try
      {
        FileSystemInfo info = Directory.Exists(path) ? new DirectoryInfo(path) : new FileInfo(path);
        if (platform.Tag != 0 && info.LinkTarget != null)
          return false;
        return Path.IsPathFullyQualified(path);
      }
      catch (Exception)
      {
        return false;
      }
    }

    public static string ExpandVariables(string path)
    {
      return Environment.ExpandEnvironmentVariables(path);
    }
  }

  [CompilationMapping(SourceConstructFlags.Module)]
  internal static class PolicyHolder
  {
    /// <summary>
    /// The policy handed to the probes when the session needs no export: every text empty.
    /// </summary>
    internal static readonly PolicyExport DefaultPolicy = new PolicyExport(string.Empty, string.Empty, string.Empty, string.Empty);
  }
}
