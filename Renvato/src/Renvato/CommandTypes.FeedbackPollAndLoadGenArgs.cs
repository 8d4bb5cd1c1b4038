/*
 * Two command-line argument types for the Argu parser are defined here: FeedbackPollArgs, with a
 * config-id case and a revision case, and LoadGenArgs, with CoreLoad, Load, Duration and Output
 * cases. Each abstract base has nested case classes holding one payload value. Equality, hashing
 * and ordering first check which case a value is, then compare or hash only the payload.
 * LoadGenArgs records its case number in _tag when it is built and switches on it everywhere,
 * while FeedbackPollArgs tells its cases apart by type tests. The Usage properties give Argu its
 * help text per case, and nested debug views shape what the debugger shows.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class CommandTypes
  {
    public abstract partial class FeedbackPollArgs : IEquatable<FeedbackPollArgs>, IStructuralEquatable, IComparable<FeedbackPollArgs>, IComparable, global::System.Collections.IStructuralComparable, global::Argu.IArgParserTemplate
    {
      /// <summary>
      /// Each case adds a small seed to a fixed constant plus the payload's hash. The payload is
      /// hashed directly, so comp does not change the result. The sum wraps on overflow, since C#
      /// arithmetic is unchecked by default.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this is object)
        {
          // The revision case uses seed 1, giving (1 << 6) + (1 >> 2) = 64. Revision 5 therefore
          // hashes to -1640531527 + 64 + 5 = -1640531458.
          if (this is FeedbackPollArgs.FeedbackRevision _feedbackRevisionTagged)
          {
            int _hash = 1;
            _hash = -1640531527 + ((((_hash) << 6) + ((_hash) >> 2)) + (_feedbackRevisionTagged._revision));
            return _hash;
          }
          else
          {
            // Any instance that is not a FeedbackRevision is cast to FeedbackConfigId. An instance
            // of any other subclass would make this cast throw InvalidCastException.
            FeedbackPollArgs.FeedbackConfigId _feedbackConfigIdTagged = (FeedbackPollArgs.FeedbackConfigId)(object)this;
            int _hash = 0;
            // Seed 0 adds nothing, because (0 << 6) + (0 >> 2) = 0. The hash is -1640531527 plus
            // the string's hash, or exactly -1640531527 when configId is null.
            _hash = -1640531527 + ((((_hash) << 6) + ((_hash) >> 2)) + ((_feedbackConfigIdTagged._configId is object) ? _feedbackConfigIdTagged._configId.GetHashCode() : 0));
            return _hash;
          }
        }
        return 0;
      }
      /// <summary>
      /// Hashing goes through the F# generic equality comparer, so ordinary hash tables and F#
      /// structural hashing get the same value.
      /// </summary>
      public override sealed int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      /// <summary>
      /// The case flags are 0 or 1 from type tests, and values of different cases are never equal.
      /// Within a case, config ids use ordinal string equality (two null ids are equal) and
      /// revisions use integer equality. The comp argument is not consulted.
      /// </summary>
      public bool Equals(FeedbackPollArgs obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // Comparing these flags before any cast ensures the cast of obj below matches the case
            // of this.
            int _thisIsRevision = (this is FeedbackPollArgs.FeedbackRevision) ? 1 : 0;
            int _objIsRevision = (obj is FeedbackPollArgs.FeedbackRevision) ? 1 : 0;
            if (_thisIsRevision == _objIsRevision)
            {
              if (this is FeedbackPollArgs.FeedbackConfigId _feedbackConfigIdTagged)
              {
                return string.Equals(_feedbackConfigIdTagged._configId, ((FeedbackPollArgs.FeedbackConfigId)(object)obj)._configId);
              }
              return ((FeedbackPollArgs.FeedbackRevision)(object)this)._revision == ((FeedbackPollArgs.FeedbackRevision)(object)obj)._revision;
            }
            return false;
          }
          return false;
        }
        else
          return obj is null;
      }
      /// <summary>
      /// Returns false for null or for any object that is not a FeedbackPollArgs, and otherwise
      /// defers to the typed overload.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        return obj is FeedbackPollArgs _feedbackPollArgs && this.Equals(_feedbackPollArgs, comp);
      }
      /// <summary>
      /// Argu reads this as the help text for each argument: "since" for the revision case and
      /// "config" for the other case.
      /// </summary>
      string global::Argu.IArgParserTemplate.Usage
        => (this is FeedbackPollArgs.FeedbackRevision) switch
        {
          false => "config",
          _ => "since",
        };
      /// <summary>
      /// Follows the same rules as the comparer overload above: the case must match, then the
      /// payloads are compared.
      /// </summary>
      public bool Equals(FeedbackPollArgs obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int _thisIsRevision = (this is FeedbackPollArgs.FeedbackRevision) ? 1 : 0;
            int _objIsRevision = (obj is FeedbackPollArgs.FeedbackRevision) ? 1 : 0;
            if (_thisIsRevision == _objIsRevision)
            {
              if (this is FeedbackPollArgs.FeedbackConfigId _feedbackConfigIdTagged)
              {
                return string.Equals(_feedbackConfigIdTagged._configId, ((FeedbackPollArgs.FeedbackConfigId)(object)obj)._configId);
              }
              return ((FeedbackPollArgs.FeedbackRevision)(object)this)._revision == ((FeedbackPollArgs.FeedbackRevision)(object)obj)._revision;
            }
            return false;
          }
          return false;
        }
        else
          return obj is null;
      }
      /// <summary>
      /// Returns false for null or for a non-FeedbackPollArgs value, so mixed-type comparisons
      /// never throw.
      /// </summary>
      public override sealed bool Equals(object obj)
      {
        return obj is FeedbackPollArgs _feedbackPollArgs && this.Equals(_feedbackPollArgs);
      }
      /// <summary>
      /// Case holding a config id string. The constructor is internal, so only code in this
      /// assembly creates instances. The debugger shows it through FeedbackConfigIdDebugView.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      [DebuggerTypeProxy(typeof(FeedbackConfigIdDebugView))]
      public class FeedbackConfigId : FeedbackPollArgs
      {
        /// <summary>
        /// The stored payload is hidden from the debugger, and the configId property exposes it
        /// read-only.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly string _configId;
        /// <summary>
        /// CompilationMapping marks this property as field 0 of case 0, which lets F# reflection
        /// map it back to the union case.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [DebuggerNonUserCodeAttribute]
        public string configId
        {
          [DebuggerNonUserCodeAttribute]
          get
          {
            return this._configId!;
          }
        }
        /// <summary>
        /// DynamicDependency keeps the fields and properties of FeedbackPollArgs from being removed
        /// by trimming, because they are reached through reflection rather than direct calls.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.FeedbackPollArgs))]
        [DebuggerNonUserCodeAttribute]
        internal FeedbackConfigId(string _configId) : base()
        {
          this._configId = _configId!;
        }
      }

      /// <summary>
      /// Case holding an integer revision. It is distinguished from the config-id case by its type,
      /// and shown in the debugger through FeedbackRevisionDebugView.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      [DebuggerTypeProxy(typeof(FeedbackRevisionDebugView))]
      public class FeedbackRevision : FeedbackPollArgs
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _revision;
        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        [DebuggerNonUserCodeAttribute]
        public int revision
        {
          [DebuggerNonUserCodeAttribute]
          get
          {
            return this._revision;
          }
        }
        /// <summary>
        /// Same trimming rule as the config-id constructor: the members of FeedbackPollArgs stay
        /// available to reflection.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.FeedbackPollArgs))]
        [DebuggerNonUserCodeAttribute]
        internal FeedbackRevision(int _revision) : base()
        {
          this._revision = _revision;
        }
      }

      /// <summary>
      /// Debugger proxy for the config-id case. It wraps the instance in _obj, hides that wrapper
      /// and surfaces only configId.
      /// </summary>
      [SpecialName]
      internal class FeedbackConfigIdDebugView
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FeedbackPollArgs.FeedbackConfigId _obj;
        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [DebuggerNonUserCodeAttribute]
        public string configId
        {
          [DebuggerNonUserCodeAttribute]
          get
          {
            return this._obj._configId!;
          }
        }
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.FeedbackPollArgs))]
        [DebuggerNonUserCodeAttribute]
        public FeedbackConfigIdDebugView(FeedbackPollArgs.FeedbackConfigId obj) : base()
        {
          this._obj = obj;
        }
      }
      /// <summary>
      /// Debugger proxy for the revision case. It wraps the instance and surfaces only the revision
      /// number.
      /// </summary>
      [SpecialName]
      internal class FeedbackRevisionDebugView
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FeedbackPollArgs.FeedbackRevision _obj;
        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        [DebuggerNonUserCodeAttribute]
        public int revision
        {
          [DebuggerNonUserCodeAttribute]
          get
          {
            return this._obj._revision;
          }
        }
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.FeedbackPollArgs))]
        [DebuggerNonUserCodeAttribute]
        public FeedbackRevisionDebugView(FeedbackPollArgs.FeedbackRevision obj) : base()
        {
          this._obj = obj;
        }
      }
    }
    [Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::Argu.ArguAttributes.NoAppSettings]
    [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract partial class LoadGenArgs : IEquatable<LoadGenArgs>, IStructuralEquatable, IComparable<LoadGenArgs>, IComparable, global::System.Collections.IStructuralComparable, global::Argu.IArgParserTemplate
    {
      /// <summary>
      /// Case number fixed at construction: 0 CoreLoad, 1 Load, 2 Duration, 3 Output, matching the
      /// Is* properties. Comparison, hashing, equality and Usage all switch on it, and each New*
      /// factory returns the matching nested case class.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int _tag;
      /// <summary>Creates a <c>CoreLoad</c> instance</summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      [global::Argu.ArguAttributes.AltCommandLine(new string[] { "-C" })]
      [DebuggerNonUserCodeAttribute]
      public static LoadGenArgs NewCoreLoad(string _coreLoad) => new CommandTypes.LoadGenArgs.CoreLoad(_coreLoad);
      /// <summary>Returns <c>true</c> if this instance was created by calling the <c>CoreLoad</c> constructor</summary>
      [DebuggerNonUserCodeAttribute]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsCoreLoad
      {
        [DebuggerNonUserCodeAttribute]
        get
        {
          return this.Tag == 0;
        }
      }
      /// <summary>Creates a <c>Load</c> instance</summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      [global::Argu.ArguAttributes.AltCommandLine(new string[] { "-l" })]
      [DebuggerNonUserCodeAttribute]
      public static LoadGenArgs NewLoad(double _load) => new CommandTypes.LoadGenArgs.Load(_load);
      /// <summary>Returns <c>true</c> if this instance was created by calling the <c>Load</c> constructor</summary>
      [DebuggerNonUserCodeAttribute]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsLoad
      {
        [DebuggerNonUserCodeAttribute]
        get
        {
          return this.Tag == 1;
        }
      }
      /// <summary>Creates a <c>Duration</c> instance</summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
      [global::Argu.ArguAttributes.AltCommandLine(new string[] { "-d" })]
      [DebuggerNonUserCodeAttribute]
      public static LoadGenArgs NewDuration(int _duration) => new CommandTypes.LoadGenArgs.Duration(_duration);
      /// <summary>Returns <c>true</c> if this instance was created by calling the <c>Duration</c> constructor</summary>
      [DebuggerNonUserCodeAttribute]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsDuration
      {
        [DebuggerNonUserCodeAttribute]
        get
        {
          return this.Tag == 2;
        }
      }
      /// <summary>Creates a <c>Output</c> instance</summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
      [global::Argu.ArguAttributes.AltCommandLine(new string[] { "-o" })]
      [DebuggerNonUserCodeAttribute]
      public static LoadGenArgs NewOutput(OutputType _format) => new CommandTypes.LoadGenArgs.Output(_format);
      /// <summary>Returns <c>true</c> if this instance was created by calling the <c>Output</c> constructor</summary>
      [DebuggerNonUserCodeAttribute]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsOutput
      {
        [DebuggerNonUserCodeAttribute]
        get
        {
          return this.Tag == 3;
        }
      }
      /// <summary>
      /// Public read-only view of _tag. The Is* properties and every switch below read the case
      /// through it.
      /// </summary>
      [DebuggerNonUserCodeAttribute]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int Tag
      {
        [DebuggerNonUserCodeAttribute]
        get
        {
          return this._tag;
        }
      }
      /// <summary>
      /// The constructor is internal, so new cases can only be built inside this assembly.
      /// DynamicDependency keeps nested types, fields and properties of LoadGenArgs available to
      /// reflection after trimming.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.LoadGenArgs))]
      [DebuggerNonUserCodeAttribute]
      internal LoadGenArgs(int _tag)
      {
        this._tag = _tag;
      }
      /// <summary>
      /// The debugger display renders the whole value, including its case and payload, with the F#
      /// structured "%+A" format.
      /// </summary>
      [SpecialName]
      [DebuggerNonUserCodeAttribute]
      internal object __DebugDisplay()
      {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LoadGenArgs, string>>(
  new global::Microsoft.FSharp.Core.PrintfFormat<
    FSharpFunc<LoadGenArgs, string>,
    global::Microsoft.FSharp.Core.Unit,
    string,
    string,
    string>("%+A")).Invoke(this);
      }
      /// <summary>
      /// Produces the same "%+A" text as the debugger display, so logs and the debugger show values
      /// alike.
      /// </summary>
      public override string ToString()
      {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LoadGenArgs, string>>(
  new global::Microsoft.FSharp.Core.PrintfFormat<
    FSharpFunc<LoadGenArgs, string>,
    global::Microsoft.FSharp.Core.Unit,
    string,
    string,
    CommandTypes.LoadGenArgs>("%+A")).Invoke(this);
      }
      /// <summary>
      /// Values of different cases are ordered by tag, so CoreLoad &lt; Load &lt; Duration &lt;
      /// Output. Values of the same case are ordered by payload. A non-null value sorts after null.
      /// </summary>
      public int CompareTo(LoadGenArgs obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // Tags lie in 0..3, so c - d stays within -3..3 and cannot overflow. For example, Load
            // (1) against Output (3) gives -2.
            int c = _tag;
            int d = obj._tag;
            if (c == d)
            {
              switch (this.Tag)
              {
                case 0:
                  {
                    CommandTypes.LoadGenArgs.CoreLoad _coreLoadTagged = (CommandTypes.LoadGenArgs.CoreLoad)(object)this;
                    CommandTypes.LoadGenArgs.CoreLoad _coreLoadTagged_1 = (CommandTypes.LoadGenArgs.CoreLoad)(object)obj;
                    // Ordinal comparison uses character codes, not culture rules, so the order is
                    // the same on every machine.
                    return string.CompareOrdinal(_coreLoadTagged._coreLoad, _coreLoadTagged_1._coreLoad);
                  }
                case 1:
                  {
                    CommandTypes.LoadGenArgs.Load _loadTagged = (CommandTypes.LoadGenArgs.Load)(object)this;
                    CommandTypes.LoadGenArgs.Load _loadTagged_1 = (CommandTypes.LoadGenArgs.Load)(object)obj;
                    // The generic comparer is needed only for the unordered fallback at the end of
                    // this case.
                    IComparer comparer = LanguagePrimitives.GenericComparer;
                    double _load = _loadTagged._load;
                    double _load_1 = _loadTagged_1._load;
                    // For ordinary doubles the two tests decide the order, and equal values return
                    // 0. Only when both tests fail and the values still differ, which means a NaN
                    // is involved, is the F# generic comparison used to place it.
                    if (_load < _load_1)
                    {
                      return -1;
                    }
                    if (_load > _load_1)
                    {
                      return 1;
                    }
                    else
                    {
                      return _load != _load_1 ? LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, _load, _load_1) : 0;
                    }
                  }
                case 2:
                  {
                    CommandTypes.LoadGenArgs.Duration _durationTagged = (CommandTypes.LoadGenArgs.Duration)(object)this;
                    CommandTypes.LoadGenArgs.Duration _durationTagged_1 = (CommandTypes.LoadGenArgs.Duration)(object)obj;
                    int _duration = _durationTagged._duration;
                    int _duration_1 = _durationTagged_1._duration;
                    // (a > b) - (a < b) yields -1, 0 or 1 without the overflow a plain subtraction
                    // could hit. For example, 5 against 30 gives 0 - 1 = -1.
                    return (_duration > _duration_1 ? 1 : 0) - (_duration < _duration_1 ? 1 : 0);
                  }
                default:
                  {
                    CommandTypes.LoadGenArgs.Output _outputTagged = (CommandTypes.LoadGenArgs.Output)(object)this;
                    CommandTypes.LoadGenArgs.Output _outputTagged_1 = (CommandTypes.LoadGenArgs.Output)(object)obj;
                    IComparer comparer = LanguagePrimitives.GenericComparer;
                    OutputType _format = _outputTagged._format;
                    OutputType _format_1 = _outputTagged_1._format;
                    // Output payloads are ordered by OutputType's own structural comparison, using
                    // the F# generic comparer.
                    return _format.CompareTo(_format_1, comparer);
                  }
              }
            }
            else
            {
              return c - d;
            }
          }
          // A non-null value compared with null returns 1, so nulls sort first.
          return 1;
        }
        else
        {
          // The null branch returns 0 when both sides are null and -1 otherwise, keeping the
          // ordering consistent with the rule above.
          return (obj is null) ? 0 : -1;
        }
      }
      /// <summary>
      /// The cast throws InvalidCastException when obj is not a LoadGenArgs. A null obj passes the
      /// cast and yields 1.
      /// </summary>
      public int CompareTo(object obj)
      {
        return this.CompareTo((LoadGenArgs)obj!);
      }
      /// <summary>
      /// Follows the same rules as the typed CompareTo, except that the caller's comp is used for
      /// the NaN fallback and for Output payloads. Only those two cases can be affected by the
      /// comparer.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        LoadGenArgs loadGenArgs = (LoadGenArgs)obj!;
        if (this != null)
        {
          // Null check on the argument after the cast. A null argument skips to the final return
          // of 1.
          if ((LoadGenArgs)obj is object)
          {
            int c = _tag;
            int d = loadGenArgs._tag;
            if (c == d)
            {
              switch (this.Tag)
              {
                case 0:
                  {
                    CommandTypes.LoadGenArgs.CoreLoad _coreLoadTagged = (CommandTypes.LoadGenArgs.CoreLoad)(object)this;
                    CommandTypes.LoadGenArgs.CoreLoad _coreLoadTagged_1 = (CommandTypes.LoadGenArgs.CoreLoad)(object)loadGenArgs;
                    return string.CompareOrdinal(_coreLoadTagged._coreLoad, _coreLoadTagged_1._coreLoad);
                  }
                case 1:
                  {
                    CommandTypes.LoadGenArgs.Load _loadTagged = (CommandTypes.LoadGenArgs.Load)(object)this;
                    CommandTypes.LoadGenArgs.Load _loadTagged_1 = (CommandTypes.LoadGenArgs.Load)(object)loadGenArgs;
                    double _load = _loadTagged._load;
                    double _load_1 = _loadTagged_1._load;
                    if (_load < _load_1)
                    {
                      return -1;
                    }
                    if (_load > _load_1)
                    {
                      return 1;
                    }
                    else
                    {
                      // This is where a NaN load is placed, using the supplied comparer instead of
                      // the generic one.
                      return _load != _load_1 ? LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, _load, _load_1) : 0;
                    }
                  }
                case 2:
                  {
                    CommandTypes.LoadGenArgs.Duration _durationTagged = (CommandTypes.LoadGenArgs.Duration)(object)this;
                    CommandTypes.LoadGenArgs.Duration _durationTagged_1 = (CommandTypes.LoadGenArgs.Duration)(object)loadGenArgs;
                    int _duration = _durationTagged._duration;
                    int _duration_1 = _durationTagged_1._duration;
                    return (_duration > _duration_1 ? 1 : 0) - (_duration < _duration_1 ? 1 : 0);
                  }
                default:
                  {
                    CommandTypes.LoadGenArgs.Output _outputTagged = (CommandTypes.LoadGenArgs.Output)(object)this;
                    CommandTypes.LoadGenArgs.Output _outputTagged_1 = (CommandTypes.LoadGenArgs.Output)(object)loadGenArgs;
                    OutputType _format = _outputTagged._format;
                    OutputType _format_1 = _outputTagged_1._format;
                    return _format.CompareTo(_format_1, comp);
                  }
              }
            }
            else
            {
              // Cases differ, so the tag difference decides the order, as in the typed overload.
              return c - d;
            }
          }
          return 1;
        }
        else
        {
          return (loadGenArgs is null) ? 0 : -1;
        }
      }
      /// <summary>
      /// Each case's hash is -1640531527 + (tag &lt;&lt; 6) + (tag &gt;&gt; 2) + the payload hash.
      /// The seeds are 0, 64, 128 and 192 for tags 0 to 3. For example, Duration 10 hashes to
      /// -1640531527 + 128 + 10 = -1640531389.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          switch (this.Tag)
          {
            case 0:
              {
                CommandTypes.LoadGenArgs.CoreLoad _coreLoadTagged = (CommandTypes.LoadGenArgs.CoreLoad)(object)this;
                // A null CoreLoad string contributes 0, so the hash is then exactly -1640531527.
                return -1640531527 + ((((0) << 6) + ((0) >> 2)) + ((_coreLoadTagged._coreLoad is object) ? _coreLoadTagged._coreLoad.GetHashCode() : 0));
              }
            case 1:
              {
                CommandTypes.LoadGenArgs.Load _loadTagged = (CommandTypes.LoadGenArgs.Load)(object)this;
                // The Load double is hashed through comp, so the supplied comparer can change the
                // result for this case.
                return -1640531527 + ((((1) << 6) + ((1) >> 2)) + (comp.GetHashCode(_loadTagged._load)));
              }
            case 2:
              {
                CommandTypes.LoadGenArgs.Duration _durationTagged = (CommandTypes.LoadGenArgs.Duration)(object)this;
                // The duration integer is added as is, with wrapping on overflow.
                return -1640531527 + ((((2) << 6) + ((2) >> 2)) + (_durationTagged._duration));
              }
            default:
              {
                CommandTypes.LoadGenArgs.Output _outputTagged = (CommandTypes.LoadGenArgs.Output)(object)this;
                // Output payloads hash through OutputType's structural hash with the same
                // comparer.
                return -1640531527 + ((((3) << 6) + ((3) >> 2)) + (_outputTagged._format.GetHashCode(comp)));
              }
          }
        }
        else
        {
          return 0;
        }
      }
      /// <summary>
      /// The default hash goes through the F# generic equality comparer, consistent with the
      /// parameterless Equals.
      /// </summary>
      public override sealed int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      /// <summary>
      /// Tags must match first; otherwise the result is false. Payloads are then compared by
      /// ordinal string equality, double ==, integer == or OutputType's structural equality with
      /// comp. Because of ==, two Load values holding NaN are unequal.
      /// </summary>
      public bool Equals(LoadGenArgs obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int c = _tag;
            int d = obj._tag;
            if (c == d)
            {
              switch (this.Tag)
              {
                case 0:
                  {
                    CommandTypes.LoadGenArgs.CoreLoad _coreLoadTagged = (CommandTypes.LoadGenArgs.CoreLoad)(object)this;
                    CommandTypes.LoadGenArgs.CoreLoad _coreLoadTagged_1 = (CommandTypes.LoadGenArgs.CoreLoad)(object)obj;
                    return string.Equals(_coreLoadTagged._coreLoad, _coreLoadTagged_1._coreLoad);
                  }
                case 1:
                  {
                    CommandTypes.LoadGenArgs.Load _loadTagged = (CommandTypes.LoadGenArgs.Load)(object)this;
                    CommandTypes.LoadGenArgs.Load _loadTagged_1 = (CommandTypes.LoadGenArgs.Load)(object)obj;
                    // Uses IEEE equality, so 0.0 and -0.0 are equal and NaN equals nothing.
                    return _loadTagged._load == _loadTagged_1._load;
                  }
                case 2:
                  {
                    CommandTypes.LoadGenArgs.Duration _durationTagged = (CommandTypes.LoadGenArgs.Duration)(object)this;
                    CommandTypes.LoadGenArgs.Duration _durationTagged_1 = (CommandTypes.LoadGenArgs.Duration)(object)obj;
                    return _durationTagged._duration == _durationTagged_1._duration;
                  }
                default:
                  {
                    CommandTypes.LoadGenArgs.Output _outputTagged = (CommandTypes.LoadGenArgs.Output)(object)this;
                    CommandTypes.LoadGenArgs.Output _outputTagged_1 = (CommandTypes.LoadGenArgs.Output)(object)obj;
                    OutputType _format = _outputTagged._format;
                    OutputType _format_1 = _outputTagged_1._format;
                    // Only the Output case passes comp on. The other cases ignore it.
                    return _format.Equals(_format_1, comp);
                  }
              }
            }
            else
            {
              return false;
            }
          }
          return false;
        }
        else
        {
          return obj is null;
        }
      }
      /// <summary>
      /// Returns false for null or for any object that is not a LoadGenArgs, and otherwise uses the
      /// typed overload with comp.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        return obj is LoadGenArgs _loadGenArgs && this.Equals(_loadGenArgs, comp);
      }
      /// <summary>
      /// Argu help text chosen by tag. Tag 3, or any unexpected value, gets the Output text listing
      /// its formats.
      /// </summary>
      string global::Argu.IArgParserTemplate.Usage
        => (this.Tag) switch
        {
          0 => "COrE LoaD (ms)",
          1 => "LoaD (% of available); overrides core load",
          2 => "DuratioN (s)",
          _ => "OutpUt (Human|JSON|Minimal)",
        };
    }
  }
}
