/*
 * Declares two F#-shaped sum types. InvocationFailureReason has four cases, each holding its data
 * in readonly fields: a seconds bound, an exit code, a message, or submitted and planned counts.
 * InvocationOutcome has three cases, identified by a tag of 0, 1 or 2. Ordering, equality and
 * hashing first tell the two values apart by that tag, and they look at a case's payload only when
 * both tags match. Nested debug view classes act as debugger proxies: they hide the raw fields and
 * show them as named properties.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;
#nullable enable
namespace Renvato
{
  public static partial class ValidateCommand
  {
    public partial class InvocationFailureReason : global::System.IEquatable<global::Renvato.ValidateCommand.InvocationFailureReason>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.ValidateCommand.InvocationFailureReason>, global::System.IComparable, global::System.Collections.IStructuralComparable {
      /// <summary>
      /// Debugger proxy named by TimedOut's DebuggerTypeProxy attribute; the debugger lists
      /// BoundSeconds from here instead of the case's hidden field.
      /// </summary>
      [SpecialName]
      internal sealed class TimedOutDebugView
      {
        /// <summary>
        /// Hidden so the debugger shows only the proxy's property, not a nested expansion of the
        /// wrapped case.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal global::Renvato.ValidateCommand.InvocationFailureReason.TimedOut timedOut;

        /// <summary>
        /// DynamicDependency keeps the fields and properties of InvocationFailureReason from being
        /// trimmed, since the debugger reaches them only through reflection.
        /// </summary>
        [DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (global::Renvato.ValidateCommand.InvocationFailureReason))]
        [DebuggerNonUserCode]
        public TimedOutDebugView(global::Renvato.ValidateCommand.InvocationFailureReason.TimedOut timedOut)
        {
          // Holds a reference to the case object, so the view reads the case's current field each
          // time it is shown.
          this.timedOut = timedOut;
        }

        /// <summary>
        /// The CompilationMapping arguments mark this as field 0 of case 4, the same number
        /// TimedOut passes to its base constructor.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
        [DebuggerNonUserCode]
        public int BoundSeconds
        {
          [DebuggerNonUserCode]
          get
          {
            // Reads the internal field directly and returns the same value as
            // TimedOut.BoundSeconds.
            return timedOut._boundSeconds;
          }
        }
      }

      /// <summary>
      /// DebuggerDisplay shows the __DebugDisplay result without quotes (nq), and the proxy type
      /// replaces the default field listing.
      /// </summary>
      [Serializable, SpecialName, DebuggerDisplay("{__DebugDisplay(),nq}"), DebuggerTypeProxy(typeof (global::Renvato.ValidateCommand.InvocationFailureReason.TimedOutDebugView))]
      public sealed class TimedOut : global::Renvato.ValidateCommand.InvocationFailureReason
      {
        /// <summary>
        /// Set once in the constructor and never changed afterwards; hidden from the debugger so
        /// only the property appears.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _boundSeconds;

        /// <summary>
        /// Field 0 of case 4; no range check is made, so zero or negative values are returned
        /// exactly as they were stored.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
        [DebuggerNonUserCode]
        public int BoundSeconds
        {
          [DebuggerNonUserCode]
          get
          {
            return _boundSeconds;
          }
        }

        /// <summary>
        /// Internal, so only code in this assembly can build a TimedOut directly.
        /// </summary>
        [DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (global::Renvato.ValidateCommand.InvocationFailureReason))]
        [DebuggerNonUserCode]
        internal TimedOut(int boundSeconds)
          : base(4)
        {
          // Stored as given, without validation.
          _boundSeconds = boundSeconds;
        }
      }

      /// <summary>
      /// Case 1 of InvocationFailureReason, carrying a process exit code; its proxy type is named
      /// here as well.
      /// </summary>
      [Serializable, SpecialName, DebuggerDisplay("{__DebugDisplay(),nq}"), DebuggerTypeProxy(typeof (global::Renvato.ValidateCommand.InvocationFailureReason.NonZeroExitDebugView))]
      public sealed class NonZeroExit : global::Renvato.ValidateCommand.InvocationFailureReason
      {
        /// <summary>
        /// Readonly backing field for ExitCode, hidden from the debugger in favour of the property.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal readonly int _exitCode;

        /// <summary>
        /// Field 0 of case 1; the constructor stores whatever int it receives, including zero.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        [DebuggerNonUserCode]
        public int ExitCode
        {
          [DebuggerNonUserCode]
          get
          {
            return _exitCode;
          }
        }

        /// <summary>
        /// Keeps the base type's fields and properties for reflection, matching the other cases'
        /// constructors.
        /// </summary>
        [DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (global::Renvato.ValidateCommand.InvocationFailureReason))]
        [DebuggerNonUserCode]
        internal NonZeroExit(int exitCode)
          : base(1)
        {
          // Assigned once; no later code in this type changes it.
          _exitCode = exitCode;
        }
      }

      /// <summary>
      /// Case 6 of InvocationFailureReason, carrying a text message.
      /// </summary>
      [Serializable, SpecialName, DebuggerDisplay("{__DebugDisplay(),nq}"), DebuggerTypeProxy(typeof (global::Renvato.ValidateCommand.InvocationFailureReason.CrashedDebugView))]
      public sealed class Crashed : global::Renvato.ValidateCommand.InvocationFailureReason
      {
        /// <summary>
        /// Readonly message field; nullable annotations are compile-time only, so no runtime check
        /// stops a null from being stored.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal readonly string _message;

        /// <summary>
        /// Field 0 of case 6, matching the 6 passed to the base constructor below.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
        [DebuggerNonUserCode]
        public string Message
        {
          [DebuggerNonUserCode]
          get
          {
            return _message;
          }
        }

        /// <summary>
        /// Internal constructor; it passes 6 to the base, the same number as its CompilationMapping
        /// case.
        /// </summary>
        [DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (global::Renvato.ValidateCommand.InvocationFailureReason))]
        [DebuggerNonUserCode]
        internal Crashed(string message)
          : base(6)
        {
          // Stored without a null or empty check.
          _message = message;
        }
      }

      /// <summary>
      /// Case 5 of InvocationFailureReason, carrying two counts stored in separate readonly fields.
      /// </summary>
      [Serializable, SpecialName, DebuggerDisplay("{__DebugDisplay(),nq}"), DebuggerTypeProxy(typeof (global::Renvato.ValidateCommand.InvocationFailureReason.PartialIterationsDebugView))]
      public sealed class PartialIterations : global::Renvato.ValidateCommand.InvocationFailureReason
      {
        /// <summary>
        /// First field of the case (sequence 0); the debugger hides it in favour of Submitted.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal readonly int _submitted;

        /// <summary>
        /// Second field of the case (sequence 1); the debugger hides it in favour of Planned.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal readonly int _planned;

        /// <summary>
        /// Sequence number 0 places Submitted first among case 5's fields.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
        [DebuggerNonUserCode]
        public int Submitted
        {
          [DebuggerNonUserCode]
          get
          {
            return _submitted;
          }
        }

        /// <summary>
        /// Sequence number 1 places Planned after Submitted.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 5, 1)]
        [DebuggerNonUserCode]
        public int Planned
        {
          [DebuggerNonUserCode]
          get
          {
            return _planned;
          }
        }

        /// <summary>
        /// Nothing here requires submitted to be at most planned, so any pair of ints is accepted,
        /// for example 7 submitted of 5 planned.
        /// </summary>
        [DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (global::Renvato.ValidateCommand.InvocationFailureReason))]
        [DebuggerNonUserCode]
        internal PartialIterations(int submitted, int planned)
          : base(5)
        {
          // Both counts are assigned in parameter order and never changed afterwards.
          _submitted = submitted;
          _planned = planned;
        }
      }
    }

    [Serializable, StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto), DebuggerDisplay("{__DebugDisplay(),nq}"), CompilationMapping(SourceConstructFlags.SumType | SourceConstructFlags.NonPublicRepresentation)]
    internal abstract partial class InvocationOutcome : global::System.IEquatable<global::Renvato.ValidateCommand.InvocationOutcome>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.ValidateCommand.InvocationOutcome>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Constants that match the values the Tag property returns, so callers can switch on Tag
      /// against named values.
      /// </summary>
      public static class Tags
      {
        public const int ResultSubmitted = 0;
        public const int NetworkSubmitted = 1;
        public const int InvocationFailed = 2;
      }

      // F# reflection builds case 0 through NewResultSubmitted (the case name is Tags.ResultSubmitted).
      internal static global::Renvato.ValidateCommand.InvocationOutcome NewResultSubmitted(string item) => CreateResultSubmitted(item);

      // F# reflection builds case 1 through NewNetworkSubmitted (the case name is Tags.NetworkSubmitted).
      internal static global::Renvato.ValidateCommand.InvocationOutcome NewNetworkSubmitted(int submitted, int planned) => CreateNetworkSubmitted(submitted, planned);

      // F# reflection builds case 2 through NewInvocationFailed (the case name is Tags.InvocationFailed).
      internal static global::Renvato.ValidateCommand.InvocationOutcome NewInvocationFailed(global::Renvato.ValidateCommand.InvocationFailure item) => CreateInvocationFailed(item);

      /// <summary>
      /// Case 0 factory; the New counterpart above forwards here, and the result is typed as the
      /// abstract base.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      [DebuggerNonUserCode]
      internal static global::Renvato.ValidateCommand.InvocationOutcome CreateResultSubmitted(string item)
      {
        // Wraps the string as given; a null item is allowed, and the hashing and ordering below
        // handle it.
        return new global::Renvato.ValidateCommand.InvocationOutcome.ResultSubmitted(item);
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
      internal bool IsResultSubmitted
      {
        [DebuggerNonUserCode]
        get
        {
          // A type test on the runtime case class; it does not read Tag.
          return this is global::Renvato.ValidateCommand.InvocationOutcome.ResultSubmitted;
        }
      }

      /// <summary>
      /// Case 1 factory; argument order is submitted then planned, the same order ordering compares
      /// them.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      [DebuggerNonUserCode]
      internal static global::Renvato.ValidateCommand.InvocationOutcome CreateNetworkSubmitted(int submitted, int planned)
      {
        // Builds the NetworkSubmitted case holding both counts.
        return new global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted(submitted, planned);
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
      internal bool IsNetworkSubmitted
      {
        [DebuggerNonUserCode]
        get
        {
          // True only for the NetworkSubmitted case class.
          return this is global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted;
        }
      }

      /// <summary>
      /// Case 2 factory, wrapping an InvocationFailure payload.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
      [DebuggerNonUserCode]
      internal static global::Renvato.ValidateCommand.InvocationOutcome CreateInvocationFailed(global::Renvato.ValidateCommand.InvocationFailure item)
      {
        // The payload is stored as given; this method adds no null check.
        return new global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed(item);
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
      internal bool IsInvocationFailed
      {
        [DebuggerNonUserCode]
        get
        {
          // True only for the InvocationFailed case class.
          return this is global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
      internal int Tag
      {
        [DebuggerNonUserCode]
        get
        {
          // Tests InvocationFailed first, then NetworkSubmitted; any other instance, including
          // ResultSubmitted, falls through to 0. For example, a NetworkSubmitted value gives 1.
          return this is global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed ? 2 : (this is global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted ? 1 : 0);
        }
      }

      /// <summary>
      /// Internal constructor, so case subclasses can be declared only inside this assembly.
      /// </summary>
      [DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (global::Renvato.ValidateCommand.InvocationOutcome))]
      [DebuggerNonUserCode]
      internal InvocationOutcome()
      {
      }

      [SpecialName]
      [DebuggerNonUserCode]
      internal object __DebugDisplay()
      {
        // Builds an F# printf-style format from a string looked up by numeric key, then applies
        // the resulting function to this instance to produce the debugger text.
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<global::Renvato.ValidateCommand.InvocationOutcome, string>>(new PrintfFormat<FSharpFunc<global::Renvato.ValidateCommand.InvocationOutcome, string>, Unit, string, string, string>(global::ResourceDecoder.LookupString(-1293242284))).Invoke(this);
      }

      public override string ToString()
      {
        // Same approach as __DebugDisplay but with a different lookup key, so ToString text can
        // differ from the debugger display.
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<global::Renvato.ValidateCommand.InvocationOutcome, string>>(new PrintfFormat<FSharpFunc<global::Renvato.ValidateCommand.InvocationOutcome, string>, Unit, string, string, global::Renvato.ValidateCommand.InvocationOutcome>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Orders null before non-null, then by tag, then by payload when the tags match.
      /// </summary>
      public int CompareTo(global::Renvato.ValidateCommand.InvocationOutcome obj)
      {
        if (this != null)
        {
          // A non-null value sorts after null, so the method returns 1.
          if (!(obj != null))
            return 1;
          // Computes the tag inline for both sides with the same rule as Tag.
          int num1 = this is global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed ? 2 : (this is global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted ? 1 : 0);
          int num2 = obj is global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed ? 2 : (obj is global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted ? 1 : 0);
          // When tags differ, the result is their difference, between -2 and 2; for example,
          // InvocationFailed (2) against ResultSubmitted (0) gives 2.
          if (num1 == num2)
          {
            // For NetworkSubmitted, submitted decides first and planned only breaks a tie. For
            // example, (3, 10) against (3, 7) ties at 0 on submitted, then 10 > 7 gives 1.
            if (this is global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted networkSubmitted1)
            {
              // This cast cannot fail, because equal tags mean obj is the same case class.
              global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted networkSubmitted2 = (global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted) obj;
              int num3 = networkSubmitted1._submitted;
              int num4 = networkSubmitted2._submitted;
              // Yields -1, 0 or 1 without subtracting, so extreme values cannot overflow. For
              // example, 3 against 5 gives 0 - 1 = -1, and 5 against 3 gives 1 - 0 = 1.
              int num5 = (num3 > num4 ? 1 : 0) - (num3 >= num4 ? 0 : 1);
              if (num5 != 0)
                return num5;
              num3 = networkSubmitted1._planned;
              num4 = networkSubmitted2._planned;
              return (num3 > num4 ? 1 : 0) - (num3 >= num4 ? 0 : 1);
            }
            if (this is global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed invocationFailed1)
            {
              global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed invocationFailed2 = (global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed) obj;
              // Delegates to the InvocationFailure payload's own structural comparison, using F#'s
              // generic comparer.
              return invocationFailed1.item.CompareTo(invocationFailed2.item, LanguagePrimitives.GenericComparer);
            }
            // Reaching here means both tags are 0, so both values are ResultSubmitted.
            global::Renvato.ValidateCommand.InvocationOutcome.ResultSubmitted resultSubmitted1 = (global::Renvato.ValidateCommand.InvocationOutcome.ResultSubmitted) this;
            global::Renvato.ValidateCommand.InvocationOutcome.ResultSubmitted resultSubmitted2 = (global::Renvato.ValidateCommand.InvocationOutcome.ResultSubmitted) obj;
            // Ordinal comparison by UTF-16 code units, independent of culture; a null string sorts
            // before any non-null one, and two nulls are equal.
            return string.CompareOrdinal(resultSubmitted1.item, resultSubmitted2.item);
          }
          else
            return num1 - num2;
        }
        else
          return obj != null ? -1 : 0;
      }

      /// <summary>
      /// A non-InvocationOutcome argument makes the cast throw InvalidCastException, while null
      /// passes through and sorts below this value.
      /// </summary>
      public int CompareTo(object obj)
      {
        return this.CompareTo((global::Renvato.ValidateCommand.InvocationOutcome) obj);
      }

      /// <summary>
      /// Follows the same order as the typed CompareTo, but hands comp on to the InvocationFailed
      /// payload; the other two cases ignore comp.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        // Hard cast, so an argument of another type throws instead of comparing.
        global::Renvato.ValidateCommand.InvocationOutcome invocationOutcome = (global::Renvato.ValidateCommand.InvocationOutcome) obj;
        if (this != null)
        {
          // A null argument skips to the else branch and returns 1.
          if (invocationOutcome != null)
          {
            int num1 = this is global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed ? 2 : (this is global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted ? 1 : 0);
            int num2 = invocationOutcome is global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed ? 2 : (invocationOutcome is global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted ? 1 : 0);
            if (num1 == num2)
            {
              if (this is global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted networkSubmitted1)
              {
                global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted networkSubmitted2 = (global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted) invocationOutcome;
                int num3 = networkSubmitted1._submitted;
                int num4 = networkSubmitted2._submitted;
                // Same overflow-free sign computation as in the typed CompareTo.
                int num5 = (num3 > num4 ? 1 : 0) - (num3 >= num4 ? 0 : 1);
                if (num5 != 0)
                  return num5;
                num3 = networkSubmitted1._planned;
                num4 = networkSubmitted2._planned;
                return (num3 > num4 ? 1 : 0) - (num3 >= num4 ? 0 : 1);
              }
              if (this is global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed invocationFailed1)
              {
                global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed invocationFailed2 = (global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed) invocationOutcome;
                // Only this case uses the supplied comparer.
                return invocationFailed1.item.CompareTo(invocationFailed2.item, comp);
              }
              global::Renvato.ValidateCommand.InvocationOutcome.ResultSubmitted resultSubmitted1 = (global::Renvato.ValidateCommand.InvocationOutcome.ResultSubmitted) this;
              global::Renvato.ValidateCommand.InvocationOutcome.ResultSubmitted resultSubmitted2 = (global::Renvato.ValidateCommand.InvocationOutcome.ResultSubmitted) invocationOutcome;
              // ResultSubmitted strings are compared ordinally whatever comp is.
              return string.CompareOrdinal(resultSubmitted1.item, resultSubmitted2.item);
            }
            else
              return num1 - num2;
          }
          else
            return 1;
        }
        else
          return invocationOutcome != null ? -1 : 0;
      }

      /// <summary>
      /// Seeds num with the case's tag, then folds in each payload value as num = -1640531527 +
      /// (value + (num &lt;&lt; 6) + (num &gt;&gt; 2)), so equal values always hash equal.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int num;
          if (this is global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted networkSubmitted)
          {
            num = 1;
            // With planned = 3, the first step gives (1 << 6) + (1 >> 2) = 64, so num =
            // -1640531527 + 67 = -1640531460; submitted is then folded into that value, with int
            // overflow simply wrapping.
            num = -1640531527 + (networkSubmitted._planned + ((num << 6) + (num >> 2)));
            num = -1640531527 + (networkSubmitted._submitted + ((num << 6) + (num >> 2)));
            return num;
          }
          if (this is global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed invocationFailed)
          {
            num = 2;
            // With seed 2, the mix term is (2 << 6) + (2 >> 2) = 128, so the result is -1640531527
            // + (payload hash + 128).
            num = -1640531527 + (invocationFailed.item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            return num;
          }
          global::Renvato.ValidateCommand.InvocationOutcome.ResultSubmitted resultSubmitted = (global::Renvato.ValidateCommand.InvocationOutcome.ResultSubmitted) this;
          num = 0;
          // A null item counts as 0, so with seed 0 the hash is exactly -1640531527; string
          // hashing ignores comp.
          num = -1640531527 + ((resultSubmitted.item != null ? resultSubmitted.item.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
          return num;
        }
        else
          return 0;
      }

      /// <summary>
      /// Uses F#'s generic equality comparer, so this matches Equals(object, IEqualityComparer)
      /// called with the same comparer.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Returns true only for two values of the same case with equal payloads; comp matters only
      /// for InvocationFailed.
      /// </summary>
      internal bool StructurallyEquals(global::Renvato.ValidateCommand.InvocationOutcome obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          // A non-null value never equals null.
          if (!(obj != null))
            return false;
          int num1 = this is global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed ? 2 : (this is global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted ? 1 : 0);
          int num2 = obj is global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed ? 2 : (obj is global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted ? 1 : 0);
          if (num1 == num2)
          {
            if (this is global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted networkSubmitted1)
            {
              global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted networkSubmitted2 = (global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted) obj;
              // Both counts must match; for example, (3, 10) and (3, 7) are unequal.
              return networkSubmitted1._submitted == networkSubmitted2._submitted && networkSubmitted1._planned == networkSubmitted2._planned;
            }
            if (this is global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed invocationFailed1)
            {
              global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed invocationFailed2 = (global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed) obj;
              // The InvocationFailure payload decides equality through its own comparer-aware
              // method.
              return invocationFailed1.item.IsEqualTo(invocationFailed2.item, comp);
            }
            global::Renvato.ValidateCommand.InvocationOutcome.ResultSubmitted resultSubmitted1 = (global::Renvato.ValidateCommand.InvocationOutcome.ResultSubmitted) this;
            global::Renvato.ValidateCommand.InvocationOutcome.ResultSubmitted resultSubmitted2 = (global::Renvato.ValidateCommand.InvocationOutcome.ResultSubmitted) obj;
            // string.Equals compares ordinally and treats two nulls as equal.
            return string.Equals(resultSubmitted1.item, resultSubmitted2.item);
          }
          else
            return false;
        }
        else
          return !(obj != null);
      }

      /// <summary>
      /// An argument that is null or of another type fails the as-cast, so the method returns false
      /// without calling StructurallyEquals.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        global::Renvato.ValidateCommand.InvocationOutcome invocationOutcome = this;
        global::Renvato.ValidateCommand.InvocationOutcome invocationOutcome1 = obj as global::Renvato.ValidateCommand.InvocationOutcome;
        return invocationOutcome1 != null && invocationOutcome.StructurallyEquals(invocationOutcome1, comp);
      }

      /// <summary>
      /// Same case-by-case logic as StructurallyEquals, except the InvocationFailed payload is
      /// compared with its own Equals rather than a supplied comparer.
      /// </summary>
      public bool Equals(global::Renvato.ValidateCommand.InvocationOutcome obj)
      {
        if (this != null)
        {
          if (!(obj != null))
            return false;
          int num1 = this is global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed ? 2 : (this is global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted ? 1 : 0);
          int num2 = obj is global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed ? 2 : (obj is global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted ? 1 : 0);
          if (num1 == num2)
          {
            if (this is global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted networkSubmitted1)
            {
              global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted networkSubmitted2 = (global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted) obj;
              return networkSubmitted1._submitted == networkSubmitted2._submitted && networkSubmitted1._planned == networkSubmitted2._planned;
            }
            if (this is global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed invocationFailed1)
            {
              global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed invocationFailed2 = (global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed) obj;
              // Uses the payload's default equality, so results can differ from the comparer-based
              // path if the payload treats them differently.
              return invocationFailed1.item.Equals(invocationFailed2.item);
            }
            global::Renvato.ValidateCommand.InvocationOutcome.ResultSubmitted resultSubmitted1 = (global::Renvato.ValidateCommand.InvocationOutcome.ResultSubmitted) this;
            global::Renvato.ValidateCommand.InvocationOutcome.ResultSubmitted resultSubmitted2 = (global::Renvato.ValidateCommand.InvocationOutcome.ResultSubmitted) obj;
            return string.Equals(resultSubmitted1.item, resultSubmitted2.item);
          }
          else
            return false;
        }
        else
          return !(obj != null);
      }

      /// <summary>
      /// A null or foreign-type argument becomes null through the as-cast, and the typed Equals
      /// then returns false.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        return this.Equals(obj as global::Renvato.ValidateCommand.InvocationOutcome);
      }

      /// <summary>
      /// Debugger proxy for the InvocationFailed case, showing its payload under the name Failure.
      /// </summary>
      [SpecialName]
      internal sealed class InvocationFailedDebugView
      {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed invocationFailed;

        [DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (global::Renvato.ValidateCommand.InvocationOutcome))]
        [DebuggerNonUserCode]
        public InvocationFailedDebugView(global::Renvato.ValidateCommand.InvocationOutcome.InvocationFailed invocationFailed)
        {
          this.invocationFailed = invocationFailed;
        }

        /// <summary>
        /// Field 0 of case 2, the one payload of InvocationFailed.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
        [DebuggerNonUserCode]
        public global::Renvato.ValidateCommand.InvocationFailure Failure
        {
          [DebuggerNonUserCode]
          get
          {
            // Reads the case's stored item directly.
            return invocationFailed.item;
          }
        }
      }

      [SpecialName]
      internal sealed partial class NetworkSubmittedDebugView
      {
        /// <summary>
        /// The NetworkSubmitted proxy's view of the case; the field itself is hidden so only the
        /// properties below appear.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted networkSubmitted;

        /// <summary>
        /// Keeps InvocationOutcome's fields and properties available to the reflection-based
        /// debugger display.
        /// </summary>
        [DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (global::Renvato.ValidateCommand.InvocationOutcome))]
        [DebuggerNonUserCode]
        public NetworkSubmittedDebugView(global::Renvato.ValidateCommand.InvocationOutcome.NetworkSubmitted networkSubmitted)
        {
          this.networkSubmitted = networkSubmitted;
        }

        /// <summary>
        /// Field 0 of case 1, the submitted count; this view exposes no other field.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        [DebuggerNonUserCode]
        public int Submitted
        {
          [DebuggerNonUserCode]
          get
          {
            // Reads the internal field directly, the same value that ordering and equality compare
            // first for this case.
            return networkSubmitted._submitted;
          }
        }
      }
    }
  }
}
