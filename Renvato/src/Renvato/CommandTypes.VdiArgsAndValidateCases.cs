/*
 * Defines two Argu argument templates shaped as F# discriminated unions. Each value carries an
 * integer tag naming its case, and Argu reads the case attributes, such as alternate switch names
 * and assignment style, to turn a command line into these values. In VdiArgs, cases with data are
 * built fresh by the NewX factory methods. Cases without data are shared singletons held in static
 * fields, so two VdiSerialNumber values are the same object. ValidateArgs cases are nested
 * subclasses that pass their tag to the base constructor and expose one payload field, each paired
 * with a proxy class that gives the debugger a readable view.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Argu;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class CommandTypes
{
  [CompilationMapping(SourceConstructFlags.SumType)]
  [ArguAttributes.NoAppSettings]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [Serializable]
  public partial class VdiArgs : IEquatable<VdiArgs>, IStructuralEquatable, IComparable<VdiArgs>, IComparable, IStructuralComparable, IArgParserTemplate
  {
    /// <summary>
    /// Case number of this value, fixed at construction. Each IsX property checks it against the
    /// number in that case's CompilationMapping attribute, so the two must stay in step if cases
    /// are added or renumbered.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;
    /// <summary>
    /// Each case without data is created once here with its own tag and returned by its static
    /// property, so callers can compare such cases by reference. The tags used here run from 4 to
    /// 12, then 14.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly VdiArgs _unique_VdiSerialNumber = new VdiArgs(4);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly VdiArgs _unique_VdiHostName = new VdiArgs(5);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly VdiArgs _unique_VdiUserName = new VdiArgs(6);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly VdiArgs _unique_VdiSubmit = new VdiArgs(7);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly VdiArgs _unique_VdiAgentAccount = new VdiArgs(8);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly VdiArgs _unique_Vdi_No_Headers = new VdiArgs(9);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly VdiArgs _unique_VdiVerbose = new VdiArgs(10);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly VdiArgs _unique_ProgressJson = new VdiArgs(11);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly VdiArgs _unique_DetectOnly = new VdiArgs(12);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly VdiArgs _unique_CaptureRef = new VdiArgs(14);

    /// <summary>
    /// DynamicDependency keeps the type's fields, properties and nested types from being trimmed
    /// away, since Argu inspects the union by reflection. The constructor is internal, so only the
    /// factories, singletons and case subclasses choose a tag; a tag outside the case numbers would
    /// make every IsX property return false.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VdiArgs))]
    [DebuggerNonUserCode]
    internal VdiArgs(int _tag)
      : base()
    {
      this._tag = _tag;
    }

    /// <summary>
    /// Case 0 carries an OutputType payload, and AltCommandLine lets Argu accept -o as its switch.
    /// Every call allocates a new VdiOutput instance, unlike the cases without data.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
    [ArguAttributes.AltCommandLine(new string[] { "-o" })]
    [DebuggerNonUserCode]
    public static VdiArgs NewVdiOutput(OutputType _format)
    {
      return new VdiArgs.VdiOutput(_format);
    }

    /// <summary>
    /// True only when Tag is 0, the number mapped to VdiOutput. Every IsX property below follows
    /// the same pattern with its own case number.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsVdiOutput
    {
      [DebuggerNonUserCode]
      get
      {
        return Tag == 0;
      }
    }

    /// <summary>
    /// Case 1 carries an int that its parameter name describes as seconds, with -d as its short
    /// switch. Nothing here checks the range, so zero or negative values reach whatever code reads
    /// the case.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
    [ArguAttributes.AltCommandLine(new string[] { "-d" })]
    [DebuggerNonUserCode]
    public static VdiArgs NewVdiDuration(int _seconds)
    {
      return new VdiArgs.VdiDuration(_seconds);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsVdiDuration
    {
      [DebuggerNonUserCode]
      get
      {
        return Tag == 1;
      }
    }

    /// <summary>
    /// Case 2 holds a custom name, with -n as its short switch. The factory passes the string on
    /// without checking it, so null or empty names are not rejected here.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
    [ArguAttributes.AltCommandLine(new string[] { "-n" })]
    [DebuggerNonUserCode]
    public static VdiArgs NewVdiCustomName(string _customName)
    {
      return new VdiArgs.VdiCustomName(_customName);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsVdiCustomName
    {
      [DebuggerNonUserCode]
      get
      {
        return Tag == 2;
      }
    }

    /// <summary>
    /// Case 3 holds a key and a value. EqualsAssignment makes Argu take both from a single
    /// key=value token, so -T env=prod yields key "env" and value "prod".
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
    [ArguAttributes.EqualsAssignment]
    [ArguAttributes.AltCommandLine(new string[] { "-T" })]
    [DebuggerNonUserCode]
    public static VdiArgs NewVdiTag(string _key, string _value)
    {
      return new VdiArgs.VdiTag(_key, _value);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsVdiTag
    {
      [DebuggerNonUserCode]
      get
      {
        return Tag == 3;
      }
    }

    /// <summary>
    /// Case 4, with -sn as its short switch. The CompilationMapping and AltCommandLine attributes
    /// sit on the getter rather than on the property, and the getter returns the shared singleton
    /// instead of allocating.
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static VdiArgs VdiSerialNumber
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
      [ArguAttributes.AltCommandLine(new string[] { "-sn" })]
      [DebuggerNonUserCode]
      get
      {
        return _unique_VdiSerialNumber;
      }
    }

    /// <summary>
    /// The serial number singleton is built with tag 4, so this property is true for
    /// VdiSerialNumber and false for every other singleton.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsVdiSerialNumber
    {
      [DebuggerNonUserCode]
      get
      {
        return Tag == 4;
      }
    }

    /// <summary>
    /// Case 5, with -hn as its short switch, returns the shared host name instance built with tag
    /// 5.
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static VdiArgs VdiHostName
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
      [ArguAttributes.AltCommandLine(new string[] { "-hn" })]
      [DebuggerNonUserCode]
      get
      {
        return _unique_VdiHostName;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsVdiHostName
    {
      [DebuggerNonUserCode]
      get
      {
        return Tag == 5;
      }
    }

    /// <summary>
    /// Case 6, with -un as its short switch. Like the other cases without data, it is one object
    /// shared by all callers.
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static VdiArgs VdiUserName
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
      [ArguAttributes.AltCommandLine(new string[] { "-un" })]
      [DebuggerNonUserCode]
      get
      {
        return _unique_VdiUserName;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsVdiUserName
    {
      [DebuggerNonUserCode]
      get
      {
        return Tag == 6;
      }
    }

    /// <summary>
    /// Case 7, with -s as its short switch, returns the submit singleton built with tag 7.
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static VdiArgs VdiSubmit
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
      [ArguAttributes.AltCommandLine(new string[] { "-s" })]
      [DebuggerNonUserCode]
      get
      {
        return _unique_VdiSubmit;
      }
    }
  }

  public partial class ValidateArgs : IEquatable<ValidateArgs>, IStructuralEquatable, IComparable<ValidateArgs>, IComparable, IStructuralComparable, IArgParserTemplate
  {
    /// <summary>
    /// Case 2 of ValidateArgs carries a JSON string. Its backing field is hidden from the debugger,
    /// so ConfigJsonProxy supplies the view instead.
    /// </summary>
    [DebuggerTypeProxy(typeof(ConfigJsonProxy))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [Serializable]
    [SpecialName]
    public class ConfigJson : ValidateArgs
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string _json;

      /// <summary>
      /// Passes tag 2 to the base, matching the case number in the json property's Field mapping.
      /// The string is stored as given, without parsing or a null check.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ValidateArgs))]
      [DebuggerNonUserCode]
      internal ConfigJson(string _json)
        : base(2)
      {
        this._json = _json;
      }

      /// <summary>
      /// The Field mapping (case 2, index 0) marks this as the case's first and only field for F#
      /// reflection and Argu.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
      [DebuggerNonUserCode]
      public string json
      {
        [DebuggerNonUserCode]
        get
        {
          return _json;
        }
      }
    }

    /// <summary>
    /// Case 1 holds a machine fingerprint string. Its constructor passes tag 1, and the string is
    /// stored without validation.
    /// </summary>
    [DebuggerTypeProxy(typeof(MachineFingerprintProxy))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [Serializable]
    [SpecialName]
    public class MachineFingerprint : ValidateArgs
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string _fingerprint;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ValidateArgs))]
      [DebuggerNonUserCode]
      internal MachineFingerprint(string _fingerprint)
        : base(1)
      {
        this._fingerprint = _fingerprint;
      }

      [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
      [DebuggerNonUserCode]
      public string fingerprint
      {
        [DebuggerNonUserCode]
        get
        {
          return _fingerprint;
        }
      }
    }

    /// <summary>
    /// Case 4 holds an action id string, stored as given; the tag passed to the base and the Field
    /// mapping both use 4.
    /// </summary>
    [DebuggerTypeProxy(typeof(ValidateActionIdProxy))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [Serializable]
    [SpecialName]
    public class ValidateActionId : ValidateArgs
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string _actionId;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ValidateArgs))]
      [DebuggerNonUserCode]
      internal ValidateActionId(string _actionId)
        : base(4)
      {
        this._actionId = _actionId;
      }

      [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
      [DebuggerNonUserCode]
      public string actionId
      {
        [DebuggerNonUserCode]
        get
        {
          return _actionId;
        }
      }
    }

    /// <summary>
    /// Case 3 holds a config id string; the tag passed to the base and the Field mapping both use
    /// 3.
    /// </summary>
    [DebuggerTypeProxy(typeof(ValidateConfigIdProxy))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [Serializable]
    [SpecialName]
    public class ValidateConfigId : ValidateArgs
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string _configId;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ValidateArgs))]
      [DebuggerNonUserCode]
      internal ValidateConfigId(string _configId)
        : base(3)
      {
        this._configId = _configId;
      }

      [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
      [DebuggerNonUserCode]
      public string configId
      {
        [DebuggerNonUserCode]
        get
        {
          return _configId;
        }
      }
    }

    /// <summary>
    /// Case 5 is the only ValidateArgs case here with an int payload, the revision. It is stored as
    /// given, so zero or negative values are not rejected at this point.
    /// </summary>
    [DebuggerTypeProxy(typeof(ValidateRevisionProxy))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [Serializable]
    [SpecialName]
    public class ValidateRevision : ValidateArgs
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int _revision;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ValidateArgs))]
      [DebuggerNonUserCode]
      internal ValidateRevision(int _revision)
        : base(5)
      {
        this._revision = _revision;
      }

      [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
      [DebuggerNonUserCode]
      public int revision
      {
        [DebuggerNonUserCode]
        get
        {
          return _revision;
        }
      }
    }

    /// <summary>
    /// Case 0 holds a test id. The classes in this file do not appear in tag order, so a case's
    /// identity comes from the number passed to base, not from its position.
    /// </summary>
    [DebuggerTypeProxy(typeof(ValidationTestIdProxy))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [Serializable]
    [SpecialName]
    public class ValidationTestId : ValidateArgs
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string _testId;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ValidateArgs))]
      [DebuggerNonUserCode]
      internal ValidationTestId(string _testId)
        : base(0)
      {
        this._testId = _testId;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
      [DebuggerNonUserCode]
      public string testId
      {
        [DebuggerNonUserCode]
        get
        {
          return _testId;
        }
      }
    }

    /// <summary>
    /// Debugger view of ConfigJson. Because the case class names this type in DebuggerTypeProxy,
    /// the debugger shows this class's json property in place of the object's own members.
    /// </summary>
    [SpecialName]
    internal class ConfigJsonProxy
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly ConfigJson _obj;

      /// <summary>
      /// Keeps a reference to the inspected case object rather than copying its field, so each read
      /// of json reflects that object.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ValidateArgs))]
      [DebuggerNonUserCode]
      public ConfigJsonProxy(ConfigJson obj)
        : base()
      {
        _obj = obj;
      }

      /// <summary>
      /// Carries the same Field mapping as the case's own json property, so the view lines up with
      /// case 2, field 0.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
      [DebuggerNonUserCode]
      public string json
      {
        [DebuggerNonUserCode]
        get
        {
          return _obj._json;
        }
      }
    }

    /// <summary>
    /// Same proxy pattern for MachineFingerprint, exposing the otherwise hidden _fingerprint field.
    /// </summary>
    [SpecialName]
    internal class MachineFingerprintProxy
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly MachineFingerprint _obj;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ValidateArgs))]
      [DebuggerNonUserCode]
      public MachineFingerprintProxy(MachineFingerprint obj)
        : base()
      {
        _obj = obj;
      }

      [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
      [DebuggerNonUserCode]
      public string fingerprint
      {
        [DebuggerNonUserCode]
        get
        {
          return _obj._fingerprint;
        }
      }
    }

    /// <summary>
    /// Proxy for ValidateActionId, exposing _actionId under the same name as the case's public
    /// property.
    /// </summary>
    [SpecialName]
    internal class ValidateActionIdProxy
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly ValidateActionId _obj;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ValidateArgs))]
      [DebuggerNonUserCode]
      public ValidateActionIdProxy(ValidateActionId obj)
        : base()
      {
        _obj = obj;
      }

      [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
      [DebuggerNonUserCode]
      public string actionId
      {
        [DebuggerNonUserCode]
        get
        {
          return _obj._actionId;
        }
      }
    }

    /// <summary>
    /// Proxy for ValidateConfigId, exposing _configId so the debugger shows the value rather than
    /// the hidden field.
    /// </summary>
    [SpecialName]
    internal class ValidateConfigIdProxy
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly ValidateConfigId _obj;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ValidateArgs))]
      [DebuggerNonUserCode]
      public ValidateConfigIdProxy(ValidateConfigId obj)
        : base()
      {
        _obj = obj;
      }

      [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
      [DebuggerNonUserCode]
      public string configId
      {
        [DebuggerNonUserCode]
        get
        {
          return _obj._configId;
        }
      }
    }

    /// <summary>
    /// Proxy for ValidateRevision. It is the only proxy here that returns an int rather than a
    /// string.
    /// </summary>
    [SpecialName]
    internal class ValidateRevisionProxy
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly ValidateRevision _obj;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ValidateArgs))]
      [DebuggerNonUserCode]
      public ValidateRevisionProxy(ValidateRevision obj)
        : base()
      {
        _obj = obj;
      }

      /// <summary>
      /// Mirrors the case's Field mapping (case 5, index 0) so the debugger view matches the
      /// revision property.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
      [DebuggerNonUserCode]
      public int revision
      {
        [DebuggerNonUserCode]
        get
        {
          return _obj._revision;
        }
      }
    }

    /// <summary>
    /// Proxy for ValidationTestId, the case with tag 0.
    /// </summary>
    [SpecialName]
    internal class ValidationTestIdProxy
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly ValidationTestId _obj;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ValidateArgs))]
      [DebuggerNonUserCode]
      public ValidationTestIdProxy(ValidationTestId obj)
        : base()
      {
        _obj = obj;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
      [DebuggerNonUserCode]
      public string testId
      {
        [DebuggerNonUserCode]
        get
        {
          // Reads the internal field of the referenced case object on each access. Nesting the
          // proxy inside ValidateArgs keeps that access within the same assembly.
          return _obj._testId;
        }
      }
    }
  }
}
