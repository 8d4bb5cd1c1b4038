/*
 * Runs the monitor subcommand: it reads the action from parsed command-line results, asks the
 * sensor service to start, stop or report monitoring, and renders the reply as indented JSON or as
 * human-readable text. RunMonitor drives the flow. ParseMonitorAction picks the action and one
 * L2Service call returns an optional reply. SplitStatusReply and BuildNotice then decide whether
 * the outcome failed, and RenderOutput formats it. A failed outcome is thrown as a
 * MonitorException carrying the rendered text instead of being returned. MonitorAction is a
 * three-case tagged type whose equality, hashing and ordering all rest on its tag.
 */
using System;
using System.Collections;
using System.Linq;
using System.Runtime.Serialization;
using Argu;
using static Renvato.CommandTypes;
using Microsoft.FSharp.Core;
using BraveBex;
using Renvato.Sensors;
using static Newtonsoft.Json.JsonConvert;

namespace Renvato {

  public static partial class MonitorCommand {

    /// <summary>
    /// Start takes priority over Stop, so arguments holding both flags give Start, and arguments
    /// holding neither give Status.
    /// </summary>
    public static MonitorAction ParseMonitorAction (ParseResults<MonitorArgs> args) =>
      args.GetAllResults (null).Any (arg => arg.IsStart) ? MonitorAction.Start :
      args.GetAllResults (null).Any (arg => arg.IsStop) ? MonitorAction.Stop :
      MonitorAction.Status;

    public static string GetCommandName () =>
      ResourceDecoder.LookupString (-1293373036);

    /// <summary>
    /// A notice is produced only for a start whose flag is false or a stop whose flag is true, and
    /// every other combination returns null (None). A null reason is not treated as empty, so it
    /// takes the concatenation branch, where string.Concat turns null into an empty string.
    /// </summary>
    public static FSharpOption<string> BuildNotice (MonitorAction a, bool isSuccess, string reason) {
      var isEmpty = (reason != null) && (reason.Length == 0);
      var suffix  = isEmpty ?
        ResourceDecoder.LookupString (-1293200534) :
        string.Concat (ResourceDecoder.LookupString (-1293200174), reason);

      if (a.IsStart && !isSuccess)
        return FSharpOption<string>.Some (string.Concat (ResourceDecoder.LookupString (-1293372983), suffix));
      if (a.IsStop && isSuccess)
        return FSharpOption<string>.Some (string.Concat (ResourceDecoder.LookupString (-1293373163), suffix));
      return null;
    }

    /// <summary>
    /// When no success flag is given, the reason is wrapped in fixed text. Otherwise the
    /// BuildNotice text is preferred, falling back to one of two fixed strings chosen by the flag.
    /// </summary>
    public static string FormatOutput (MonitorAction a, FSharpOption<bool> isSuccess, string reason, OutputType o) {
      var prefix = (a == MonitorAction.Start) ? ResourceDecoder.LookupString (-1293366922) :
        (a == MonitorAction.Stop) ? ResourceDecoder.LookupString (-1293366799) : ResourceDecoder.LookupString (-1293248032);

      // The nullable bool in the payload lets a missing reply serialize as null rather than false.
      if (o.Tag == 2)
        return SerializeObject(new OutputPayload<string, string, bool?> (prefix, reason, (isSuccess != null) ? isSuccess.Value : null), Newtonsoft.Json.Formatting.Indented); // as JSON

      // otherwise, human readable format
      if (isSuccess == null)
        return string.Concat(ResourceDecoder.LookupString (-1293373088), reason, ResourceDecoder.LookupString (-1293239579));
      else {
        var r = isSuccess.Value;
        var s = BuildNotice (a, r, reason);
        return (s != null) ? s.Value :
          r ? ResourceDecoder.LookupString (-1293373109) :
          ResourceDecoder.LookupString (-1293373272);
      }
    }

    /// <summary>
    /// With no reply, the flag becomes None and the message becomes an empty string, so callers can
    /// destructure either case the same way.
    /// </summary>
    internal static Tuple<FSharpOption<bool>, string> SplitStatusReply (FSharpOption<MetricsManagerStatusReply> d) =>
      (d != null) ?
      Tuple.Create (FSharpOption<bool>.Some (d.Value.Running), d.Value.Message) :
      Tuple.Create ((FSharpOption<bool>) null, string.Empty);

    /// <summary>
    /// Returns the same three labels that FormatOutput uses as its prefix.
    /// </summary>
    internal static string GetActionLabel (MonitorAction a) =>
      (a == MonitorAction.Start) ? ResourceDecoder.LookupString (-1293366922) :
      (a == MonitorAction.Stop) ? ResourceDecoder.LookupString (-1293366799) : ResourceDecoder.LookupString (-1293248032);

    /// <summary>
    /// Removes every occurrence of the looked-up substring and then lowercases with the invariant
    /// culture, so the result does not depend on the machine's locale.
    /// </summary>
    internal static string NormalizeKey (string word) =>
      word.Replace(ResourceDecoder.LookupString (-1293373303), string.Empty).ToLowerInvariant();


    /// <summary>
    /// JSON output with a reply goes to FormatReplyJson. A missing reply passes the command name as
    /// the reason and a null flag, which sends FormatOutput down its no-flag branch.
    /// </summary>
    public static string RenderOutput (MonitorAction a, FSharpOption<MetricsManagerStatusReply> d, OutputType o) =>
      (o.Tag == 2 && d != null) ?
      FormatReplyJson (a, d.Value) :
      (d != null) ?
      FormatOutput (a, FSharpOption<bool>.Some (d.Value.Running), d.Value.Message, o) :
      FormatOutput (a, null, GetCommandName (), o);

    public static string RunMonitor (ParseResults<MonitorArgs> a) {
      var action         = ParseMonitorAction (a);
      var reply          =
        (action == MonitorAction.Start) ? Sensors.L2Service.startMonitoring ()
        : (action == MonitorAction.Stop) ? Sensors.L2Service.stopMonitoring ()
        : Sensors.L2Service.getMonitoringStatus (); // requests the MetricsManagerService
      // The reply's Running value serves as the success flag from here on.
      var (st, reason) = SplitStatusReply (reply);


      var isSuccess      = st;
      // An outcome counts as failed when there is no reply or when BuildNotice yields text, for
      // example Start with Running false, or Stop with Running true.
      var isFailed       = (isSuccess == null) || (BuildNotice (action, isSuccess.Value, reason) != null);

      // If several output options are given, the last one wins. For example, JSON followed by
      // Human gives Human, and no option at all gives Human.
      var o              = a.GetAllResults (null).OfType<MonitorArgs.MonitorOutput> ().Select (arg => arg.format).DefaultIfEmpty (OutputType.Human).Last ();
      var retval         = RenderOutput (action, reply, o);

      // Failure and success produce the same rendered text; only the delivery differs, since
      // failure throws and success returns.
      return (isFailed) ? throw new MonitorException (retval) : retval;
    }

    /// <summary>
    /// Equality and hashing depend on Detail alone, so two instances with equal Detail compare
    /// equal whatever their stack or inner state.
    /// </summary>
    [Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Exception)]
    public sealed class MonitorException : Exception, IStructuralEquatable {
      internal string detail;

      public MonitorException (string detail) {
        this.detail = detail;
      }

      public MonitorException () {
      }

      protected MonitorException (SerializationInfo info, StreamingContext context) : base (info, context) {
      }

      public string Detail => detail;

      public override string Message =>
        ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MonitorException, string>> (
          new PrintfFormat<FSharpFunc<MonitorException, string>, Unit, string, string, MonitorException> (ResourceDecoder.LookupString (-1293266506))).Invoke (this);

      public int GetHashCode (IEqualityComparer comparer) {
        var hash = 0;
        var detailHash = (Detail == null) ? 0 : Detail.GetHashCode ();
        // Since hash starts at 0, this reduces to -1640531527 + detailHash. For example, a
        // detailHash of 5 gives -1640531522. The comparer argument is not used.
        hash = -1640531527 + (detailHash + ((hash << 6) + (hash >> 2)));
        return hash;
      }

      public override int GetHashCode () =>
        GetHashCode (LanguagePrimitives.GenericEqualityComparer);

      /// <summary>
      /// The comparer argument is ignored and Detail is compared ordinally through string.Equals.
      /// </summary>
      public bool IsSameAs (Exception other, IEqualityComparer comparer) =>
        (other is MonitorException e) && string.Equals (Detail, e.Detail);

      public bool Equals (object obj, IEqualityComparer comparer) =>
        (obj is Exception e) && IsSameAs (e, comparer);

      public bool IsSameAs (Exception other) =>
        (other is MonitorException e) && string.Equals (Detail, e.Detail);

      public override bool Equals (object obj) =>
        (obj is Exception e) && IsSameAs (e);
    }

    /// <summary>
    /// The three cases are shared static instances with tags 0, 1 and 2, so ordering follows Start
    /// &lt; Stop &lt; Status.
    /// </summary>
    [Serializable]
    public sealed class MonitorAction : IEquatable<MonitorAction>, IStructuralEquatable, IComparable<MonitorAction>, IComparable, IStructuralComparable {
      internal readonly int _tag;

      internal static readonly MonitorAction start  = new MonitorAction (0);
      internal static readonly MonitorAction stop   = new MonitorAction (1);
      internal static readonly MonitorAction status = new MonitorAction (2);

      internal MonitorAction (int tag) {
        _tag = tag;
      }

      public static MonitorAction Start => start;
      public bool IsStart => Tag == 0;

      public static MonitorAction Stop => stop;
      public bool IsStop => Tag == 1;

      public static MonitorAction Status => status;
      public bool IsStatus => Tag == 2;

      public int Tag => _tag;

      public override string ToString () =>
        ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MonitorAction, string>> (
          new PrintfFormat<FSharpFunc<MonitorAction, string>, Unit, string, string, MonitorAction> (ResourceDecoder.LookupString (-1293266506))).Invoke (this);

      /// <summary>
      /// Ordering is the tag difference: Start against Status gives 0 - 2 = -2, and any instance
      /// compared with null gives 1.
      /// </summary>
      public int CompareTo (MonitorAction other) =>
        (other != null) ? _tag - other._tag : 1;

      /// <summary>
      /// Casting a non-MonitorAction object throws InvalidCastException, while null passes the cast
      /// and yields 1.
      /// </summary>
      public int CompareTo (object obj) =>
        CompareTo ((MonitorAction) obj);

      public int CompareTo (object obj, IComparer comparer) {
        var other = (MonitorAction) obj;
        return (other != null) ? _tag - other._tag : 1;
      }

      /// <summary>
      /// The tag doubles as the hash code, so the three cases always hash to 0, 1 and 2.
      /// </summary>
      public int GetHashCode (IEqualityComparer comparer) => _tag;

      public override int GetHashCode () =>
        GetHashCode (LanguagePrimitives.GenericEqualityComparer);

      public bool IsEqualTo (MonitorAction other, IEqualityComparer comparer) =>
        (other != null) && _tag == other._tag;

      public bool Equals (object obj, IEqualityComparer comparer) =>
        (obj is MonitorAction other) && IsEqualTo (other, comparer);

      public bool Equals (MonitorAction other) =>
        (other != null) && _tag == other._tag;

      public override bool Equals (object obj) =>
        (obj is MonitorAction other) && Equals (other);
    }
  }
}
