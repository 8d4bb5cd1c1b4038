/*
 * Defines equality for command-line argument unions and two of the argument union types that Argu
 * parses. CliArgumentsEquals compares two CliArguments values of the same case by their payload.
 * AccountArgs implements its own equality and hashing over its two cases and gives Argu usage text
 * through IArgParserTemplate. Cases without data are static instances built once when the type
 * initializes and then reused, as with Signout and the listed AiArgs cases.
 */
namespace Renvato;
using System;
using Argu;
using Microsoft.FSharp.Core;

public static partial class CommandTypes
{
    internal static bool CliArgumentsEquals(CliArguments @this, CliArguments obj, Unit unitVar)
    {
        switch (@this.Tag)
        {
            case 1:
                // Each single-field case compares its item with F# generic equality in its
                // equivalence-relation form, so nested unions, records and collections compare
                // structurally.
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((CliArguments.Test)@this).item, ((CliArguments.Test)obj).item);
            case 2:
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((CliArguments.Net)@this).item, ((CliArguments.Net)obj).item);
            case 3:
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((CliArguments.Stress)@this).item, ((CliArguments.Stress)obj).item);
            case 4:
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((CliArguments.Info)@this).item, ((CliArguments.Info)obj).item);
            case 5:
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((CliArguments.Sensors)@this).item, ((CliArguments.Sensors)obj).item);
            case 6:
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((CliArguments.Metrics)@this).item, ((CliArguments.Metrics)obj).item);
            case 7:
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((CliArguments.Software)@this).item, ((CliArguments.Software)obj).item);
            case 8:
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((CliArguments.Drivers)@this).item, ((CliArguments.Drivers)obj).item);
            case 9:
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((CliArguments.Account)@this).item, ((CliArguments.Account)obj).item);
            case 10:
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((CliArguments.LoadGen)@this).item, ((CliArguments.LoadGen)obj).item);
            case 11:
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((CliArguments.Battery)@this).item, ((CliArguments.Battery)obj).item);
            case 12:
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((CliArguments.Ai)@this).item, ((CliArguments.Ai)obj).item);
            case 13:
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((CliArguments.AppTests)@this).item, ((CliArguments.AppTests)obj).item);
            case 14:
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((CliArguments.VdiTest)@this).item, ((CliArguments.VdiTest)obj).item);
            case 15:
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((CliArguments.BootTimes)@this).item, ((CliArguments.BootTimes)obj).item);
            case 16:
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((CliArguments.Validate)@this).item, ((CliArguments.Validate)obj).item);
            case 17:
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((CliArguments.RunExternal)@this).item, ((CliArguments.RunExternal)obj).item);
            case 19:
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((CliArguments.CollectorPush)@this).item, ((CliArguments.CollectorPush)obj).item);
            case 20:
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((CliArguments.FeedbackPoll)@this).item, ((CliArguments.FeedbackPoll)obj).item);
            case 22:
                {
                    var server = (CliArguments.Server)@this;
                    var other = (CliArguments.Server)obj;
                    // Server is the only listed case with two fields; both strings are compared
                    // ordinally and two nulls count as equal, so Server("a", null) equals
                    // Server("a", null).
                    return string.Equals(server._key, other._key) && string.Equals(server._pid, other._pid);
                }
            case 26:
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((CliArguments.SelfUpdate)@this).item, ((CliArguments.SelfUpdate)obj).item);
            case 27:
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((CliArguments.Monitor)@this).item, ((CliArguments.Monitor)obj).item);
            // Tags not listed above fall here and compare as equal once the tags already match.
            default:
                return true;
        }
    }

    /// <summary>
    /// F# union: Signin carries an email, Signout has no data.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class AccountArgs : IEquatable<AccountArgs>, System.Collections.IStructuralEquatable, IArgParserTemplate {
        /// <summary>
        /// Every Signout value is this one instance, so IsSignout and Tag test the runtime type and
        /// never compare fields.
        /// </summary>
        internal static readonly AccountArgs _unique_Signout = new _Signout();

        internal AccountArgs() {
        }

        [Serializable]
        public class Signin : AccountArgs {
            internal readonly string _email;
            /// <summary>
            /// Stores the email as given, including null; equality and hashing both handle a null
            /// email.
            /// </summary>
            internal Signin(string _email) { this._email = _email; }
            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            public string email => _email;
        }

        [Serializable]
        internal class _Signout : AccountArgs {
        }

        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        public static AccountArgs NewSignin(string email) => new Signin(email);

        public bool IsSignin => this is Signin;

        /// <summary>
        /// Returns the shared instance, so AccountArgs.Signout compared with AccountArgs.Signout is
        /// also reference-equal.
        /// </summary>
        public static AccountArgs Signout { [CompilationMapping(SourceConstructFlags.UnionCase, 1)] get => _unique_Signout; }

        public bool IsSignout => this is _Signout;

        /// <summary>
        /// Signin is 0 and Signout is 1, matching the UnionCase indices on NewSignin and Signout.
        /// </summary>
        public int Tag => this is _Signout ? 1 : 0;

        /// <summary>
        /// A different tag or null gives false; for two Signins the emails decide, e.g. Signin("a")
        /// vs Signin("a") is true and Signin("a") vs Signout is false by tag.
        /// </summary>
        public bool Equals(AccountArgs obj) => obj != null && Tag == obj.Tag && (!(this is Signin signin) || string.Equals(signin._email, ((Signin)obj)._email));

        /// <summary>
        /// Delegates to Equals(AccountArgs), so a non-AccountArgs obj gives false.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp) => obj is AccountArgs other && Equals(other);

        public sealed override bool Equals(object obj) => obj is AccountArgs other && Equals(other);

        /// <summary>
        /// Signin hashes to -1640531527 plus the email's string hash, or exactly -1640531527 when
        /// the email is null; Signout hashes to its Tag, 1. Only tag and email feed the hash,
        /// matching what Equals compares.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp) => this is Signin signin ? -1640531527 + (signin._email?.GetHashCode() ?? 0) : Tag;

        public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        /// <summary>
        /// Argu reads this as each case's help text; each case looks up its own string by number in
        /// ResourceDecoder.
        /// </summary>
        string IArgParserTemplate.Usage => this is _Signout
            ? ResourceDecoder.LookupString(-1293158416)
            : ResourceDecoder.LookupString(-1293158487);
    }

    [Serializable]
    [ArguAttributes.NoAppSettings]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public partial class AiArgs : IArgParserTemplate {
        /// <summary>
        /// Identifies the case; the shared instances below are distinguished only by this value.
        /// </summary>
        internal readonly int _tag;
        /// <summary>
        /// Each listed case has one shared instance built with its tag, e.g. AiList uses 4 and
        /// AiAgentAccount uses 12.
        /// </summary>
        internal static readonly AiArgs _unique_AiList = new AiArgs(4);
        internal static readonly AiArgs _unique_AiSerialNumber = new AiArgs(7);
        internal static readonly AiArgs _unique_AiHostName = new AiArgs(8);
        internal static readonly AiArgs _unique_AiUserName = new AiArgs(9);
        internal static readonly AiArgs _unique_AiSubmit = new AiArgs(10);
        internal static readonly AiArgs _unique_AiScheduled = new AiArgs(11);
        internal static readonly AiArgs _unique_AiAgentAccount = new AiArgs(12);

        internal AiArgs(int _tag) {
            this._tag = _tag;
        }
    }
}
