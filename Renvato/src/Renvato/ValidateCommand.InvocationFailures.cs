/*
 * Models why a test invocation failed and turns that into a failed-cell record for validation
 * output. A reason is one of seven cases, numbered by CaseTag from 0 to 6. Cases 1, 4, 5 and 6
 * carry data, and they get equality, hashing and ordering by tag and then by that data.
 * ToFailedCell reads a failure's reason and message. It gets a label from DescribeReason and an
 * exit code from ExitCodeOf, and builds the detail text from the message or the case data.
 * CombineDetails then trims it, joins it and caps it.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato {
  public static partial class ValidateCommand {
    public static partial class InvocationFailureModule {
      public static string CombineDetails(string first, string second) {
        string c;
        // Builds the list [first; second], drops null or whitespace-only entries and trims the
        // rest before joining them with a table separator. For example, first "" and second "
        // boom \n" leave ["boom"], which joins to "boom". If both are blank the list is empty and
        // the result is the empty string.
        FSharpList<string> e = ListModule.Map<string, string>(TrimFunction.Instance, ListModule.Filter<string>(NotBlankPredicate.Instance, FSharpList<string>.Cons(first, FSharpList<string>.Cons(second, FSharpList<string>.Empty))));
        c = StringModule.Concat(StringTable.LookupString(-1293250727), e);
        // Caps the result at 2048 characters and keeps the tail rather than the head. A
        // 3000-character result becomes Substring(952), which is its last 2048 characters. A
        // result of exactly 2048 is returned whole.
        if (c.Length <= 2048) {
          return c;
        }
        else {
          return c.Substring(c.Length - 2048);
        }
      }

      /// <summary>
      /// The empty message matters. ToFailedCell treats an empty message as absent and builds
      /// detail from the case data of cases 4, 5 and 6 instead.
      /// </summary>
      public static InvocationFailure FromReason(InvocationFailureReason reason) {
        return new InvocationFailure(reason, string.Empty);
      }

      /// <summary>
      /// Maps each data-carrying or shared case to a fixed label. Tag 0, and any tag outside 1–6,
      /// falls to the default label.
      /// </summary>
      public static string DescribeReason(InvocationFailureReason reason) {
        switch (reason.CaseTag) {
          case 1:
            return StringTable.LookupString(-1293320122);
          case 2:
            return StringTable.LookupString(-1293319238);
          case 3:
            return StringTable.LookupString(-1293319278);
          case 4:
            return StringTable.LookupString(-1293319285);
          case 5:
            return StringTable.LookupString(-1293319173);
          case 6:
            return StringTable.LookupString(-1293319216);
          default:
            return StringTable.LookupString(-1293378278);
        }
      }

      /// <summary>
      /// Only case 1 yields an exit code. Every other case returns null, which is the F# None for
      /// an option.
      /// </summary>
      internal static FSharpOption<int> ExitCodeOf(InvocationFailureReason reason) {
        if (reason.CaseTag == 1) {
          InvocationFailureReason.NonZeroExit nonZero = (InvocationFailureReason.NonZeroExit)reason;
          return FSharpOption<int>.Some(nonZero._exitCode);
        }
        else {
          return null;
        }
      }

      public static ValidationApi.FailedCell ToFailedCell(TestInvocation invocation, InvocationFailure failure) {
        string testName = invocation.testName;
        string assemblyName = invocation.assemblyName;
        string className = invocation.className;
        string description = DescribeReason(failure.ReasonValue);
        FSharpOption<int> exitCode = ExitCodeOf(failure.ReasonValue);
        InvocationFailureReason reason = failure.ReasonValue;
        string message = failure.MessageValue;
        // Only a non-null, zero-length message counts as missing. A null or whitespace-only
        // message goes to the default branch, and CombineDetails then filters it out, leaving an
        // empty detail.
        bool noMessage = message != null && message.Length == 0;
        string detail;
        switch (reason.CaseTag) {
          // A timeout without a message gets its detail formatted from the bound in seconds.
          case 4 when noMessage: {
            InvocationFailureReason.TimedOut timedOut = (InvocationFailureReason.TimedOut)reason;
            int boundSeconds = timedOut._boundSeconds;
            detail = PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, int>(StringTable.LookupString(-1293319363), new object[] { boundSeconds }, null));
            break;
          }
          // Partial iterations without a message report how many iterations were submitted against
          // how many were planned.
          case 5 when noMessage: {
            InvocationFailureReason.PartialIterations partial = (InvocationFailureReason.PartialIterations)reason;
            int submitted = partial._submitted;
            int planned = partial._planned;
            detail = PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<int, int>>(StringTable.LookupString(-1293319232), new object[] { submitted, planned }, null));
            break;
          }
          // A crash without its own failure message falls back to the message stored in the
          // Crashed case.
          case 6 when noMessage: {
            InvocationFailureReason.Crashed crashed = (InvocationFailureReason.Crashed)reason;
            detail = crashed._message;
            break;
          }
          // Reached by cases 0–3 whatever the message is, and by cases 4–6 when the message is
          // null or non-empty.
          default:
            detail = message;
            break;
        }
        // Passing an empty first part means only the detail survives CombineDetails. It is trimmed
        // and limited to its last 2048 characters.
        return new ValidationApi.FailedCell(testName, assemblyName, className, description, exitCode, CombineDetails(string.Empty, detail));
      }

      [Serializable]
      internal sealed class NotBlankPredicate : FSharpFunc<string, bool> {
        internal NotBlankPredicate() {
        }

        internal static readonly NotBlankPredicate Instance = new NotBlankPredicate();

        /// <summary>
        /// Rejects null as well as whitespace-only strings, so TrimFunction never sees null.
        /// </summary>
        public override bool Invoke(string a) {
          return string.IsNullOrWhiteSpace(a) == false;
        }
      }

      [Serializable]
      internal sealed class TrimFunction : FSharpFunc<string, string> {
        internal TrimFunction() {
        }

        internal static readonly TrimFunction Instance = new TrimFunction();

        /// <summary>
        /// Runs only on strings that passed NotBlankPredicate in CombineDetails, so a is never null
        /// there.
        /// </summary>
        public override string Invoke(string a) {
          return a.Trim();
        }
      }
    }

    [Serializable]
    public partial class InvocationFailureReason : IEquatable<InvocationFailureReason>, IStructuralEquatable, IComparable<InvocationFailureReason>, IComparable, IStructuralComparable {
      /// <summary>
      /// The case number read by CaseTag. Every switch, comparison and hash here branches on it.
      /// </summary>
      internal readonly int _tag;

      /// <summary>
      /// Cases 0, 2 and 3 carry no data, so one shared instance each is returned by the static
      /// properties. Equality for them still goes by tag, not by reference.
      /// </summary>
      internal static readonly InvocationFailureReason UnspecifiedValue = new InvocationFailureReason(0);

      internal static readonly InvocationFailureReason AbortedValue = new InvocationFailureReason(2);

      internal static readonly InvocationFailureReason SkippedValue = new InvocationFailureReason(3);

      internal InvocationFailureReason(int tag) {
        _tag = tag;
      }

      public static InvocationFailureReason Unspecified {
        get {
          return UnspecifiedValue;
        }
      }

      public bool IsUnspecified {
        get {
          return this.CaseTag == 0;
        }
      }

      public static InvocationFailureReason FromExitCode(int _exitCode) {
        return new NonZeroExit(_exitCode);
      }

      public bool IsNonZeroExit {
        get {
          return this.CaseTag == 1;
        }
      }

      public static InvocationFailureReason Aborted {
        get {
          return AbortedValue;
        }
      }

      public bool IsAborted {
        get {
          return this.CaseTag == 2;
        }
      }

      public static InvocationFailureReason Skipped {
        get {
          return SkippedValue;
        }
      }

      public bool IsSkipped {
        get {
          return this.CaseTag == 3;
        }
      }

      public static InvocationFailureReason FromTimedOut(int _boundSeconds) {
        return new TimedOut(_boundSeconds);
      }

      public bool IsTimedOut {
        get {
          return this.CaseTag == 4;
        }
      }

      public static InvocationFailureReason FromPartialIterations(int _submitted, int _planned) {
        return new PartialIterations(_submitted, _planned);
      }

      public bool IsPartialIterations {
        get {
          return this.CaseTag == 5;
        }
      }

      public static InvocationFailureReason FromCrash(string _message) {
        return new Crashed(_message);
      }

      public bool IsCrashed {
        get {
          return this.CaseTag == 6;
        }
      }

      public int CaseTag {
        get {
          return this._tag;
        }
      }

      public override string ToString() {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<InvocationFailureReason, string>>(new PrintfFormat<FSharpFunc<InvocationFailureReason, string>, Unit, string, string, InvocationFailureReason>(StringTable.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// A null argument sorts before this value. Different cases order by tag difference: Aborted
      /// (2) against TimedOut (4) gives -2. Tags stay within 0–6, so the subtraction cannot
      /// overflow. Same-tag values are ordered by their data through CompareFailureReasons.
      /// </summary>
      public int CompareTo(InvocationFailureReason a) {
        if (a is null) {
          return 1;
        }
        int b = this._tag;
        int c = a._tag;
        if (b == c) {
          return ValidateCommand.CompareFailureReasons(this, a, null);
        }
        else {
          return b - c;
        }
      }

      /// <summary>
      /// The cast throws for any non-null object that is not a reason. A null passes through and
      /// yields 1.
      /// </summary>
      public int CompareTo(object a) {
        return this.CompareTo((InvocationFailureReason)a);
      }

      /// <summary>
      /// Uses the same null and tag rules as the typed CompareTo, but same-tag data is compared
      /// through CompareFailureReasonsQuick.
      /// </summary>
      public int CompareTo(object a, IComparer b) {
        InvocationFailureReason c = (InvocationFailureReason)a;
        if (c is null) {
          return 1;
        }
        int e = this._tag;
        int f = c._tag;
        if (e == f) {
          return ValidateCommand.CompareFailureReasonsQuick(this, c, null);
        }
        else {
          return e - f;
        }
      }

      /// <summary>
      /// Seeds with the tag and folds in each data field as value + (b&lt;&lt;6) + (b&gt;&gt;2)
      /// plus a fixed constant, wrapping on overflow. For NonZeroExit with exit code 3: b=1, then 3
      /// + 64 + 0 = 67, and 67 - 1640531527 = -1640531460.
      /// </summary>
      public int GetHashCode(IEqualityComparer a) {
        int b;
        switch (this.CaseTag) {
          case 1: {
            NonZeroExit nonZero = (NonZeroExit)this;
            b = 1;
            b = -1640531527 + (nonZero._exitCode + ((b << 6) + (b >> 2)));
            return b;
          }
          case 4: {
            TimedOut timedOut = (TimedOut)this;
            b = 4;
            b = -1640531527 + (timedOut._boundSeconds + ((b << 6) + (b >> 2)));
            return b;
          }
          case 5: {
            PartialIterations partial = (PartialIterations)this;
            b = 5;
            // Planned is mixed in before submitted, so swapping the two values usually changes the
            // hash.
            b = -1640531527 + (partial._planned + ((b << 6) + (b >> 2)));
            b = -1640531527 + (partial._submitted + ((b << 6) + (b >> 2)));
            return b;
          }
          case 6: {
            Crashed crashed = (Crashed)this;
            b = 6;
            string message = crashed._message;
            int l;
            // A crash with a null message hashes its message as 0 rather than throwing.
            if (message == null) {
              l = 0;
            }
            else {
              l = message.GetHashCode();
            }
            b = -1640531527 + (l + ((b << 6) + (b >> 2)));
            return b;
          }
          // Data-less cases hash to their tag, which matches Equals treating same-tag data-less
          // values as equal.
          default:
            return this._tag;
        }
      }

      /// <summary>
      /// Uses the same per-case fields as Equals, so equal reasons always produce equal hashes.
      /// </summary>
      public sealed override int GetHashCode() {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Values must share a tag before any data is compared, which makes the casts below safe.
      /// Partial iterations need both counts equal. Crash messages compare by ordinal string
      /// equality, and two null messages count as equal.
      /// </summary>
      public bool StructurallyEquals(InvocationFailureReason a, IEqualityComparer b) {
        if (a is null) {
          return false;
        }
        if (this._tag != a._tag) {
          return false;
        }
        switch (this.CaseTag) {
          case 1:
            return ((NonZeroExit)this)._exitCode == ((NonZeroExit)a)._exitCode;
          case 4:
            return ((TimedOut)this)._boundSeconds == ((TimedOut)a)._boundSeconds;
          case 5: {
            PartialIterations c = (PartialIterations)this;
            PartialIterations e = (PartialIterations)a;
            if (c._submitted == e._submitted) {
              return c._planned == e._planned;
            }
            else {
              return false;
            }
          }
          case 6:
            return string.Equals(((Crashed)this)._message, ((Crashed)a)._message);
          default:
            return true;
        }
      }

      /// <summary>
      /// Any object that is not a reason, null included, is unequal.
      /// </summary>
      public bool Equals(object a, IEqualityComparer b) {
        InvocationFailureReason c = a as InvocationFailureReason;
        if (c != null) {
          return this.StructurallyEquals(c, b);
        }
        else {
          return false;
        }
      }

      /// <summary>
      /// Gives the same result as StructurallyEquals for every case, so both equality paths agree
      /// with GetHashCode.
      /// </summary>
      public bool Equals(InvocationFailureReason a) {
        if (a is null) {
          return false;
        }
        if (this._tag != a._tag) {
          return false;
        }
        switch (this.CaseTag) {
          case 1:
            return ((NonZeroExit)this)._exitCode == ((NonZeroExit)a)._exitCode;
          case 4:
            return ((TimedOut)this)._boundSeconds == ((TimedOut)a)._boundSeconds;
          case 5: {
            PartialIterations b = (PartialIterations)this;
            PartialIterations c = (PartialIterations)a;
            if (b._submitted == c._submitted) {
              return b._planned == c._planned;
            }
            else {
              return false;
            }
          }
          case 6:
            return string.Equals(((Crashed)this)._message, ((Crashed)a)._message);
          default:
            return true;
        }
      }

      public sealed override bool Equals(object a) {
        InvocationFailureReason b = a as InvocationFailureReason;
        if (b != null) {
          return this.Equals(b);
        }
        else {
          return false;
        }
      }
    }
  }
}
