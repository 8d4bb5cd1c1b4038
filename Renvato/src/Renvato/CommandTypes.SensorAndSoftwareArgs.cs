/*
 * Defines two Argu argument templates as union types: SensorArgs, with an output-format case and a
 * no-headers case, and SoftwareArgs, with an output-format case, a force flag and a no-headers
 * flag. It also declares the case-number field of StressArgs. Each union value is an instance of a
 * nested subclass, and in SoftwareArgs the cases without data are shared singletons. Equality,
 * ordering and hashing first reduce both values to a case number, and they compare the carried
 * OutputType only when both values are output cases. The Usage property gives Argu its help text,
 * while the debug views and __DebugDisplay control how values look in a debugger.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;


namespace Renvato
{
  public static partial class CommandTypes
  {
    public abstract partial class SensorArgs : IEquatable<SensorArgs>, IStructuralEquatable, IComparable<SensorArgs>, IComparable, IStructuralComparable, Argu.IArgParserTemplate
    {
      /// <summary>
      /// Typed equality for SensorArgs. Each side is reduced to 1 if it is the no-headers case and
      /// to 0 otherwise, and different numbers give false. With equal numbers, an output case is
      /// compared by its format, and any other case counts as equal. A null argument gives false.
      /// </summary>
      public bool Equals(SensorArgs obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int num;
            SensorArgs sensorArgs = this;
            if (sensorArgs is SensorArgs._Sensor_No_Headers)
            {
              num = 1;
            }
            else
            {
              num = 0;
            }
            int num2;
            SensorArgs sensorArgs2 = obj;
            if (sensorArgs2 is SensorArgs._Sensor_No_Headers)
            {
              num2 = 1;
            }
            else
            {
              num2 = 0;
            }
            if (num == num2)
            {
              // Reached only when both sides share a case number, so the cast of obj to
              // SensorOutput matches the case already found for this.
              if (this is SensorArgs.SensorOutput sensorOutput)
              {
                SensorArgs.SensorOutput sensorOutput2 = (SensorArgs.SensorOutput)(object)obj;
                return sensorOutput._format.Equals(sensorOutput2._format);
              }
              return true;
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }

      /// <summary>
      /// Sealed so that no case can change the meaning of equality. Any argument that is not a
      /// SensorArgs, null included, fails the type test and gives false.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        if (obj is SensorArgs)
        {
          return Equals((SensorArgs)obj);
        }
        return false;
      }

      /// <summary>
      /// The SensorArgs case that carries an output format. Two such values are equal exactly when
      /// their formats are equal.
      /// </summary>
      [Serializable]
      [DebuggerTypeProxy(typeof(SensorOutputDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class SensorOutput : SensorArgs
      {
        /// <summary>
        /// Set once by the constructor and read by Equals and by the debug view. The public format
        /// property is the only outside access to it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly OutputType _format;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SensorArgs))]
        [DebuggerNonUserCode]
        internal SensorOutput(OutputType _format)
        {
          this._format = _format;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [DebuggerNonUserCode]
        public OutputType format
        {
          [DebuggerNonUserCode]
          get
          {
            return _format;
          }
        }
      }

      /// <summary>
      /// Shown by the debugger in place of a SensorOutput, so that only the format appears and the
      /// hidden backing field stays out of view.
      /// </summary>
      internal class SensorOutputDebugView
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal SensorArgs.SensorOutput _obj;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SensorArgs))]
        [DebuggerNonUserCode]
        public SensorOutputDebugView(SensorArgs.SensorOutput obj)
        {
          _obj = obj;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [DebuggerNonUserCode]
        public OutputType format
        {
          [DebuggerNonUserCode]
          get
          {
            return _obj._format;
          }
        }
      }

      /// <summary>
      /// The SensorArgs case with no data. Equals treats any two instances of it as equal, however
      /// many are created.
      /// </summary>
      [Serializable]
      [DebuggerTypeProxy(typeof(SensorNoHeadersDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      internal class _Sensor_No_Headers : SensorArgs
      {
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SensorArgs))]
        [DebuggerNonUserCode]
        internal _Sensor_No_Headers()
        {
        }
      }

      /// <summary>
      /// Debugger proxy for the no-headers case. It only holds the wrapped object, because there
      /// are no fields to show.
      /// </summary>
      internal class SensorNoHeadersDebugView
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal SensorArgs._Sensor_No_Headers _obj;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SensorArgs))]
        [DebuggerNonUserCode]
        public SensorNoHeadersDebugView(SensorArgs._Sensor_No_Headers obj)
        {
          _obj = obj;
        }
      }
    }


    /// <summary>
    /// The software command's arguments as a three-case union: output format (case 0), force (case
    /// 1) and no headers (case 2). Tag, CompareTo, Equals and GetHashCode all rely on this same
    /// numbering.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class SoftwareArgs : IEquatable<SoftwareArgs>, IStructuralEquatable, IComparable<SoftwareArgs>, IComparable, IStructuralComparable, Argu.IArgParserTemplate
    {
      /// <summary>
      /// Single shared instance of the force case, returned by the Force property so that callers
      /// never create more.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly SoftwareArgs _unique_Force = new _Force();

      /// <summary>
      /// Single shared instance of the no-headers case, returned by Software_No_Headers.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly SoftwareArgs _unique_Software_No_Headers = new _Software_No_Headers();

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes, typeof(SoftwareArgs))]
      [DebuggerNonUserCode]
      internal SoftwareArgs()
      {
      }

      /// <summary>
      /// Builds the output case. AltCommandLine lets Argu accept "-o" as a short alias for this
      /// argument.
      /// </summary>
      [Argu.ArguAttributes.AltCommandLine(new string[] { "-o" })]
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      [DebuggerNonUserCode]
      public static SoftwareArgs NewSoftwareOutput(OutputType _format)
      {
        return new SoftwareOutput(_format);
      }

      /// <summary>
      /// True only for the output case, checked by runtime type.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsSoftwareOutput
      {
        [DebuggerNonUserCode]
        get
        {
          return this is SoftwareArgs.SoftwareOutput;
        }
      }

      /// <summary>
      /// Returns the shared force instance. The getter carries the "-f" alias for Argu.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static SoftwareArgs Force
      {
        [Argu.ArguAttributes.AltCommandLine(new string[] { "-f" })]
        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        [DebuggerNonUserCode]
        get
        {
          return _unique_Force;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsForce
      {
        [DebuggerNonUserCode]
        get
        {
          return this is _Force;
        }
      }

      /// <summary>
      /// Returns the shared no-headers instance, with "-H" as its alias for Argu.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static SoftwareArgs Software_No_Headers
      {
        [Argu.ArguAttributes.AltCommandLine(new string[] { "-H" })]
        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        [DebuggerNonUserCode]
        get
        {
          return _unique_Software_No_Headers;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsSoftware_No_Headers
      {
        [DebuggerNonUserCode]
        get
        {
          return this is _Software_No_Headers;
        }
      }

      /// <summary>
      /// Case number found by type tests. The checks run in the order no-headers, force and then
      /// fallback, so every value that is neither of the first two reports 0, the output case.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int Tag
      {
        [DebuggerNonUserCode]
        get
        {
          if (this is _Software_No_Headers)
          {
            return 2;
          }
          else if (this is _Force)
          {
            return 1;
          }
          else
          {
            return 0;
          }
        }
      }

      /// <summary>
      /// Debugger text, built with an F# printf-style formatter whose format string is fetched from
      /// StringTable and applied to this value.
      /// </summary>
      [DebuggerNonUserCode]
      internal object __DebugDisplay()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SoftwareArgs, string>>(new PrintfFormat<FSharpFunc<SoftwareArgs, string>, Unit, string, string, string>(StringTable.LookupString(-1293242284))).Invoke(this);
      }

      /// <summary>
      /// Like __DebugDisplay, but built from a separate StringTable format entry.
      /// </summary>
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SoftwareArgs, string>>(new PrintfFormat<FSharpFunc<SoftwareArgs, string>, Unit, string, string, SoftwareArgs>(StringTable.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Orders values first by case number, then by format within the output case. For example,
      /// Force (1) compared with Software_No_Headers (2) returns 1 - 2 = -1, so force sorts first.
      /// A non-null value sorts after null and returns 1, null before non-null returns -1, and two
      /// nulls return 0.
      /// </summary>
      public int CompareTo(SoftwareArgs obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int num;
            SoftwareArgs softwareArgs = this;
            if (softwareArgs is _Software_No_Headers)
            {
              num = 2;
            }
            else if (softwareArgs is _Force)
            {
              num = 1;
            }
            else
            {
              num = 0;
            }
            int num2;
            SoftwareArgs softwareArgs2 = obj;
            if (softwareArgs2 is _Software_No_Headers)
            {
              num2 = 2;
            }
            else if (softwareArgs2 is _Force)
            {
              num2 = 1;
            }
            else
            {
              num2 = 0;
            }
            if (num == num2)
            {
              // Both sides are output cases here, so their formats decide the order, using F#'s
              // generic comparer.
              if (this is SoftwareArgs.SoftwareOutput softwareOutput)
              {
                SoftwareArgs.SoftwareOutput softwareOutput2 = (SoftwareArgs.SoftwareOutput)(object)obj;
                IComparer @default = LanguagePrimitives.GenericComparer;
                OutputType format = softwareOutput._format;
                OutputType format2 = softwareOutput2._format;
                return format.CompareTo(format2, @default);
              }
              return 0;
            }
            // The sign of the result carries the order. Because case numbers only run from 0 to 2,
            // the result is one of -2, -1, 1 or 2.
            return num - num2;
          }
          return 1;
        }
        if (obj != null)
        {
          return -1;
        }
        return 0;
      }

      /// <summary>
      /// The cast throws InvalidCastException when obj is not a SoftwareArgs. A null obj passes the
      /// cast and is then handled as null by the typed overload.
      /// </summary>
      public int CompareTo(object obj)
      {
        return CompareTo((SoftwareArgs)obj);
      }

      /// <summary>
      /// Structural comparison with the same case-number order as CompareTo(SoftwareArgs). It
      /// differs only in passing the caller's comparer on to the format comparison. The leading
      /// cast throws on an argument of another type.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        SoftwareArgs other = (SoftwareArgs)obj;
        if (this != null)
        {
          if ((SoftwareArgs)obj != null)
          {
            int num;
            SoftwareArgs softwareArgs = this;
            if (softwareArgs is _Software_No_Headers)
            {
              num = 2;
            }
            else if (softwareArgs is _Force)
            {
              num = 1;
            }
            else
            {
              num = 0;
            }
            int num2;
            SoftwareArgs softwareArgs2 = other;
            if (softwareArgs2 is _Software_No_Headers)
            {
              num2 = 2;
            }
            else if (softwareArgs2 is _Force)
            {
              num2 = 1;
            }
            else
            {
              num2 = 0;
            }
            if (num == num2)
            {
              if (this is SoftwareArgs.SoftwareOutput softwareOutput)
              {
                SoftwareArgs.SoftwareOutput softwareOutput2 = (SoftwareArgs.SoftwareOutput)(object)this;
                SoftwareArgs.SoftwareOutput softwareOutput3 = (SoftwareArgs.SoftwareOutput)(object)other;
                OutputType format = softwareOutput2._format;
                OutputType format2 = softwareOutput3._format;
                return format.CompareTo(format2, comp);
              }
              return 0;
            }
            return num - num2;
          }
          return 1;
        }
        if ((SoftwareArgs)obj != null)
        {
          return -1;
        }
        return 0;
      }

      /// <summary>
      /// Structural hash that matches Equals(SoftwareArgs, IEqualityComparer). For the output case,
      /// num stays 0, so the shift terms add nothing and the result is the format's hash plus the
      /// constant. If the format hashed to 5, the result would be 5 + (-1640531527) = -1640531522.
      /// Force hashes to 1 and no-headers to 2, so equal values always get equal hashes.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int num = 0;
          SoftwareOutput softwareOutput;
          if (this is SoftwareOutput)
          {
            softwareOutput = (SoftwareOutput)(object)this;
            num = 0;
            num = -1640531527 + (((Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<OutputType>(comp, softwareOutput._format) + ((num << 6) + (num >> 2)))));
            return num;
          }
          SoftwareArgs softwareArgs = this;
          int result;
          if (softwareArgs is SoftwareArgs._Software_No_Headers)
          {
            result = 2;
          }
          else if (softwareArgs is SoftwareArgs._Force)
          {
            result = 1;
          }
          else
          {
            result = 0;
          }
          return result;
        }
        return 0;
      }

      /// <summary>
      /// Sealed, and tied to F#'s generic equality comparer, so that the plain hash stays in step
      /// with the sealed Equals(object).
      /// </summary>
      public sealed override int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Structural equality with the same case-number steps as Equals(SoftwareArgs). The formats
      /// are compared through the supplied comparer, which lets a caller's custom equality reach
      /// nested values.
      /// </summary>
      public bool Equals(SoftwareArgs obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int num;
            SoftwareArgs softwareArgs = this;
            if (softwareArgs is _Software_No_Headers)
            {
              num = 2;
            }
            else if (softwareArgs is _Force)
            {
              num = 1;
            }
            else
            {
              num = 0;
            }
            int num2;
            SoftwareArgs softwareArgs2 = obj;
            if (softwareArgs2 is _Software_No_Headers)
            {
              num2 = 2;
            }
            else if (softwareArgs2 is _Force)
            {
              num2 = 1;
            }
            else
            {
              num2 = 0;
            }
            if (num == num2)
            {
              if (this is SoftwareArgs.SoftwareOutput softwareOutput)
              {
                SoftwareArgs.SoftwareOutput softwareOutput2 = (SoftwareArgs.SoftwareOutput)(object)this;
                SoftwareArgs.SoftwareOutput softwareOutput3 = (SoftwareArgs.SoftwareOutput)(object)obj;
                OutputType format = softwareOutput2._format;
                OutputType format2 = softwareOutput3._format;
                return format.Equals(format2, comp);
              }
              return true;
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }

      /// <summary>
      /// Any value that is not a SoftwareArgs, null included, gives false before the comparer is
      /// used.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        SoftwareArgs softwareArgs = this;
        if (obj is SoftwareArgs)
        {
          return softwareArgs.Equals((SoftwareArgs)obj, comp);
        }
        return false;
      }

      /// <summary>
      /// Help text that Argu shows for each argument. Force and no-headers have fixed strings, and
      /// every other case, namely the output case, gets its text from StringTable.
      /// </summary>
      string Argu.IArgParserTemplate.Usage
      {
        get
        {
          string usage;
          if (!(this is _Force))
          {
            if (this is _Software_No_Headers)
            {
              usage = "don't display header";
            }
            else
            {
              usage = StringTable.LookupString(-1293157564);
            }
          }
          else
          {
            usage = "force digging";
          }
          return usage;
        }
      }

      /// <summary>
      /// Typed equality that follows the same case-number steps as CompareTo. Singletons and the
      /// no-headers case compare equal to their own case, and output cases compare by
      /// OutputType.Equals. This must agree with GetHashCode, so both need to change together.
      /// </summary>
      public bool Equals(SoftwareArgs obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int num;
            SoftwareArgs softwareArgs = this;
            if (softwareArgs is _Software_No_Headers)
            {
              num = 2;
            }
            else if (softwareArgs is _Force)
            {
              num = 1;
            }
            else
            {
              num = 0;
            }
            int num2;
            SoftwareArgs softwareArgs2 = obj;
            if (softwareArgs2 is _Software_No_Headers)
            {
              num2 = 2;
            }
            else if (softwareArgs2 is _Force)
            {
              num2 = 1;
            }
            else
            {
              num2 = 0;
            }
            if (num == num2)
            {
              // Once the case numbers match, a SoftwareOutput on this side means that obj is one
              // too, so the casts below cannot fail.
              if (this is SoftwareArgs.SoftwareOutput softwareOutput)
              {
                SoftwareArgs.SoftwareOutput softwareOutput2 = (SoftwareArgs.SoftwareOutput)(object)this;
                SoftwareArgs.SoftwareOutput softwareOutput3 = (SoftwareArgs.SoftwareOutput)(object)obj;
                return softwareOutput2._format.Equals(softwareOutput3._format);
              }
              return true;
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }

      /// <summary>
      /// Sealed bridge from object equality to the typed Equals. A null or an argument of another
      /// type gives false.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        if (obj is SoftwareArgs)
        {
          return Equals((SoftwareArgs)obj);
        }
        return false;
      }

      /// <summary>
      /// The output case of SoftwareArgs, built by NewSoftwareOutput and holding one read-only
      /// OutputType.
      /// </summary>
      [Serializable]
      [DebuggerTypeProxy(typeof(SoftwareOutputDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class SoftwareOutput : SoftwareArgs
      {
        /// <summary>
        /// Read by Equals, CompareTo and GetHashCode of the base class, and by the debug view. It
        /// never changes after construction, so a value's hash stays stable.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly OutputType _format;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SoftwareArgs))]
        [DebuggerNonUserCode]
        internal SoftwareOutput(OutputType _format)
        {
          this._format = _format;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [DebuggerNonUserCode]
        public OutputType format
        {
          [DebuggerNonUserCode]
          get
          {
            return _format;
          }
        }
      }

      /// <summary>
      /// Debugger proxy that exposes just the format of a SoftwareOutput.
      /// </summary>
      internal class SoftwareOutputDebugView
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal SoftwareArgs.SoftwareOutput _obj;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SoftwareArgs))]
        [DebuggerNonUserCode]
        public SoftwareOutputDebugView(SoftwareArgs.SoftwareOutput obj)
        {
          _obj = obj;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [DebuggerNonUserCode]
        public OutputType format
        {
          [DebuggerNonUserCode]
          get
          {
            return _obj._format;
          }
        }
      }

      /// <summary>
      /// The force case, with no data. Its only instance is _unique_Force, which the Force property
      /// hands out.
      /// </summary>
      [Serializable]
      [DebuggerTypeProxy(typeof(ForceDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      internal class _Force : SoftwareArgs
      {
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SoftwareArgs))]
        [DebuggerNonUserCode]
        internal _Force()
          : base()
        {
        }
      }

      /// <summary>
      /// Debugger proxy for the force case. It has nothing to show beyond the wrapped object.
      /// </summary>
      internal class ForceDebugView
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal SoftwareArgs._Force _obj;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SoftwareArgs))]
        [DebuggerNonUserCode]
        public ForceDebugView(SoftwareArgs._Force obj)
        {
          _obj = obj;
        }
      }

      /// <summary>
      /// The no-headers case, with no data. Its only instance is _unique_Software_No_Headers.
      /// </summary>
      [Serializable]
      [DebuggerTypeProxy(typeof(SoftwareNoHeadersDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      internal class _Software_No_Headers : SoftwareArgs
      {
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SoftwareArgs))]
        [DebuggerNonUserCode]
        internal _Software_No_Headers()
          : base()
        {
        }
      }

      /// <summary>
      /// Debugger proxy for the no-headers case, holding only the wrapped object.
      /// </summary>
      internal class SoftwareNoHeadersDebugView
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal SoftwareArgs._Software_No_Headers _obj;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SoftwareArgs))]
        [DebuggerNonUserCode]
        public SoftwareNoHeadersDebugView(SoftwareArgs._Software_No_Headers obj)
        {
          _obj = obj;
        }
      }
    }


    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [Argu.ArguAttributes.NoAppSettings]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public partial class StressArgs : IEquatable<StressArgs>, IStructuralEquatable, IComparable<StressArgs>, IComparable, IStructuralComparable, Argu.IArgParserTemplate
    {
      /// <summary>
      /// Case number of a StressArgs value. It is read-only, so it is fixed once the object is
      /// built.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int _tag;
    }
  }
}
