/*
 * Runs an allocation on a UDP client as an F# async workflow built from closure classes.
 * AllocationResponseHandler2 turns an optional raw response into an allocation attempt.
 * AuthCredentialBinder then reads the first attempt's nested result: an allocation or a message
 * ends the flow, while a pair of strings starts one more allocation with username, realm, nonce
 * and password. AuthResultUnwrapper handles that second result and treats a further pair as an
 * error, so at most one credentialed retry runs. The ResultReturn-style classes complete an async
 * with a fixed value, and the bind classes pair a computation with the function that receives its
 * value.
 */
namespace Renvato.Net;

using System;
using System.Net;
using System.Net.Sockets;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;
using AllocationResult = Microsoft.FSharp.Core.FSharpResult<Renvato.Net.SpeedCFTest.TurnAllocation, string>;
using AuthResult = Microsoft.FSharp.Core.FSharpResult<Renvato.Net.SpeedCFTest.TurnAllocation, Microsoft.FSharp.Core.FSharpResult<System.Tuple<string, string>, string>>;

public static partial class SpeedCFTest
{
    internal sealed partial class AllocationResponseHandler2 : FSharpFunc<FSharpOption<byte[]>, FSharpAsync<AllocationResult>>
    {
        public override FSharpAsync<AllocationResult> Invoke(FSharpOption<byte[]> response)
        {
            // F# represents None as null at runtime, so this branch is the no-response case; it
            // returns an already-finished Error and makes no allocation call.
            if (response == null)
            {
                AllocationResult error = AllocationResult.NewError(ResourceDecoder.LookupString(-1293370901));
                return AsyncPrimitives.MakeAsync<AllocationResult>(new ResultReturnOne(error));
            }
            // A present response goes to AllocateTurnRelay along with this handler's client and
            // credentials, and that call's async becomes this handler's result.
            return AllocateTurnRelay(udpClient, username, password, response, null);
        }
    }

    /// <summary>
    /// Async body that runs computation and then passes its optional byte array to binder, a
    /// function of the same shape as AllocationResponseHandler2; the workflow continues with
    /// whatever async binder returns.
    /// </summary>
    [Serializable]
    internal sealed class AsyncBindStep2 : FSharpFunc<AsyncActivation<AllocationResult>, AsyncReturn>
    {
        public FSharpAsync<FSharpOption<byte[]>> computation;
        public FSharpFunc<FSharpOption<byte[]>, FSharpAsync<AllocationResult>> binder;

        internal AsyncBindStep2(FSharpAsync<FSharpOption<byte[]>> computation, FSharpFunc<FSharpOption<byte[]>, FSharpAsync<AllocationResult>> binder)
        {
            this.computation = computation;
            this.binder = binder;
        }

        public override AsyncReturn Invoke(AsyncActivation<AllocationResult> activation)
        {
            return AsyncPrimitives.Bind<AllocationResult, FSharpOption<byte[]>>(activation, computation, binder);
        }
    }

    /// <summary>
    /// Ignores everything but the activation and completes it with the stored result; MakeAsync
    /// around it yields an async that is finished as soon as it starts.
    /// </summary>
    [Serializable]
    internal sealed class ResultReturnOne : FSharpFunc<AsyncActivation<AllocationResult>, AsyncReturn>
    {
        public AllocationResult value;

        internal ResultReturnOne(AllocationResult value)
        {
            this.value = value;
        }

        public override AsyncReturn Invoke(AsyncActivation<AllocationResult> activation)
        {
            return AsyncActivation<AllocationResult>.Success(activation, value);
        }
    }

    /// <summary>
    /// Same completion shape as ResultReturnOne: the stored result is handed straight to the
    /// activation.
    /// </summary>
    [Serializable]
    internal sealed class ChannelErrorAsync : FSharpFunc<AsyncActivation<AllocationResult>, AsyncReturn>
    {
        public AllocationResult value;

        internal ChannelErrorAsync(AllocationResult value)
        {
            this.value = value;
        }

        public override AsyncReturn Invoke(AsyncActivation<AllocationResult> activation)
        {
            return AsyncActivation<AllocationResult>.Success(activation, value);
        }
    }

    /// <summary>
    /// Same completion shape as ResultReturnOne, completing with the stored result.
    /// </summary>
    [Serializable]
    internal sealed class ResponseErrorAsync : FSharpFunc<AsyncActivation<AllocationResult>, AsyncReturn>
    {
        public AllocationResult value;

        internal ResponseErrorAsync(AllocationResult value)
        {
            this.value = value;
        }

        public override AsyncReturn Invoke(AsyncActivation<AllocationResult> activation)
        {
            return AsyncActivation<AllocationResult>.Success(activation, value);
        }
    }

    /// <summary>
    /// Same completion shape as ResultReturnOne, completing with the stored result.
    /// </summary>
    [Serializable]
    internal sealed class ResponseMissingAsync : FSharpFunc<AsyncActivation<AllocationResult>, AsyncReturn>
    {
        public AllocationResult value;

        internal ResponseMissingAsync(AllocationResult value)
        {
            this.value = value;
        }

        public override AsyncReturn Invoke(AsyncActivation<AllocationResult> activation)
        {
            return AsyncActivation<AllocationResult>.Success(activation, value);
        }
    }

    /// <summary>
    /// Same completion shape as ResultReturnOne, completing with the stored result.
    /// </summary>
    [Serializable]
    internal sealed class AuthMissingAsync : FSharpFunc<AsyncActivation<AllocationResult>, AsyncReturn>
    {
        public AllocationResult value;

        internal AuthMissingAsync(AllocationResult value)
        {
            this.value = value;
        }

        public override AsyncReturn Invoke(AsyncActivation<AllocationResult> activation)
        {
            return AsyncActivation<AllocationResult>.Success(activation, value);
        }
    }

    /// <summary>
    /// Async body that runs an allocation attempt and feeds its nested result to binder, which has
    /// the signature of AuthCredentialBinder.
    /// </summary>
    [Serializable]
    internal sealed class AllocationBindAsync : FSharpFunc<AsyncActivation<AllocationResult>, AsyncReturn>
    {
        public FSharpAsync<AuthResult> computation;
        public FSharpFunc<AuthResult, FSharpAsync<AllocationResult>> binder;

        internal AllocationBindAsync(FSharpAsync<AuthResult> computation, FSharpFunc<AuthResult, FSharpAsync<AllocationResult>> binder)
        {
            this.computation = computation;
            this.binder = binder;
        }

        public override AsyncReturn Invoke(AsyncActivation<AllocationResult> activation)
        {
            return AsyncPrimitives.Bind<AllocationResult, AuthResult>(activation, computation, binder);
        }
    }

    /// <summary>
    /// Holds the client and credentials so that a first attempt answered with a challenge pair can
    /// be repeated with them.
    /// </summary>
    [Serializable]
    internal sealed class AuthCredentialBinder : FSharpFunc<AuthResult, FSharpAsync<AllocationResult>>
    {
        public UdpClient udpClient;
        public string username;
        public string password;

        internal AuthCredentialBinder(UdpClient udpClient, string username, string password)
        {
            this.udpClient = udpClient;
            this.username = username;
            this.password = password;
        }

        public override FSharpAsync<AllocationResult> Invoke(AuthResult result)
        {
            // FSharpResult uses Tag 0 for Ok and 1 for Error, so this branch handles an attempt
            // that already produced an allocation, which is rewrapped as a plain Ok.
            if (result.Tag != 1)
            {
                AllocationResult ok = AllocationResult.NewOk(result.ResultValue);
                return AsyncPrimitives.MakeAsync<AllocationResult>(new ResultReturnSix(ok));
            }
            // The Error side is itself a Result: its Ok holds a pair of strings for a retry, and
            // its Error holds a final message.
            FSharpResult<Tuple<string, string>, string> challenge = result.ErrorValue;
            // An inner Error is a message rather than a challenge, so it becomes the allocation's
            // Error with no retry.
            if (challenge.Tag != 0)
            {
                AllocationResult error = AllocationResult.NewError(challenge.ErrorValue);
                return AsyncPrimitives.MakeAsync<AllocationResult>(new ResultReturnSeven(error));
            }
            // For example, an inner Ok of ("r", "n") retries with realm "r" and nonce "n",
            // together with the stored username and password.
            string realm = challenge.ResultValue.Item1;
            string nonce = challenge.ResultValue.Item2;
            FSharpAsync<AuthResult> allocation = AllocateAsync(udpClient, username, realm, nonce, password);
            // The retry is bound to the unwrapper rather than to this binder, so a second
            // challenge ends the flow instead of starting another retry.
            FSharpFunc<AuthResult, FSharpAsync<AllocationResult>> unwrapper = AuthResultUnwrapper.Instance;
            return AsyncPrimitives.MakeAsync<AllocationResult>(new AuthBindStep(allocation, unwrapper));
        }
    }

    /// <summary>
    /// Finished async carrying the Ok allocation from the binder's first branch.
    /// </summary>
    [Serializable]
    internal sealed class ResultReturnSix : FSharpFunc<AsyncActivation<AllocationResult>, AsyncReturn>
    {
        public AllocationResult value;

        internal ResultReturnSix(AllocationResult value)
        {
            this.value = value;
        }

        public override AsyncReturn Invoke(AsyncActivation<AllocationResult> activation)
        {
            return AsyncActivation<AllocationResult>.Success(activation, value);
        }
    }

    /// <summary>
    /// Finished async carrying the inner error message from the binder's second branch.
    /// </summary>
    [Serializable]
    internal sealed class ResultReturnSeven : FSharpFunc<AsyncActivation<AllocationResult>, AsyncReturn>
    {
        public AllocationResult value;

        internal ResultReturnSeven(AllocationResult value)
        {
            this.value = value;
        }

        public override AsyncReturn Invoke(AsyncActivation<AllocationResult> activation)
        {
            return AsyncActivation<AllocationResult>.Success(activation, value);
        }
    }

    /// <summary>
    /// Interprets the result of the credentialed retry. It keeps no state, so the single shared
    /// Instance serves every call.
    /// </summary>
    [Serializable]
    internal sealed class AuthResultUnwrapper : FSharpFunc<AuthResult, FSharpAsync<AllocationResult>>
    {
        internal AuthResultUnwrapper()
        {
        }

        internal static readonly AuthResultUnwrapper Instance = new AuthResultUnwrapper();

        public override FSharpAsync<AllocationResult> Invoke(AuthResult result)
        {
            // An Ok allocation from the retry passes through as Ok.
            if (result.Tag != 1)
            {
                AllocationResult ok = AllocationResult.NewOk(result.ResultValue);
                return AsyncPrimitives.MakeAsync<AllocationResult>(new ResultReturnEight(ok));
            }
            FSharpResult<Tuple<string, string>, string> challenge = result.ErrorValue;
            // An inner Error message from the retry becomes the allocation's Error unchanged.
            if (challenge.Tag != 0)
            {
                AllocationResult error = AllocationResult.NewError(challenge.ErrorValue);
                return AsyncPrimitives.MakeAsync<AllocationResult>(new ResultReturnNine(error));
            }
            // Reached only when the retry again returns a realm and nonce pair; the flow stops
            // here with a fixed error text instead of looping.
            AllocationResult repeatedChallenge = AllocationResult.NewError(ResourceDecoder.LookupString(-1293371099));
            return AsyncPrimitives.MakeAsync<AllocationResult>(new ResultReturnTen(repeatedChallenge));
        }
    }

    /// <summary>
    /// Same binding as AllocationBindAsync, used by AuthCredentialBinder to connect the retry to
    /// AuthResultUnwrapper.
    /// </summary>
    [Serializable]
    internal sealed class AuthBindStep : FSharpFunc<AsyncActivation<AllocationResult>, AsyncReturn>
    {
        public FSharpAsync<AuthResult> computation;
        public FSharpFunc<AuthResult, FSharpAsync<AllocationResult>> binder;

        internal AuthBindStep(FSharpAsync<AuthResult> computation, FSharpFunc<AuthResult, FSharpAsync<AllocationResult>> binder)
        {
            this.computation = computation;
            this.binder = binder;
        }

        public override AsyncReturn Invoke(AsyncActivation<AllocationResult> activation)
        {
            return AsyncPrimitives.Bind<AllocationResult, AuthResult>(activation, computation, binder);
        }
    }

    /// <summary>
    /// Finished async carrying the retry's Ok allocation.
    /// </summary>
    [Serializable]
    internal sealed class ResultReturnEight : FSharpFunc<AsyncActivation<AllocationResult>, AsyncReturn>
    {
        public AllocationResult value;

        internal ResultReturnEight(AllocationResult value)
        {
            this.value = value;
        }

        public override AsyncReturn Invoke(AsyncActivation<AllocationResult> activation)
        {
            return AsyncActivation<AllocationResult>.Success(activation, value);
        }
    }

    /// <summary>
    /// Finished async carrying the retry's inner error message.
    /// </summary>
    [Serializable]
    internal sealed class ResultReturnNine : FSharpFunc<AsyncActivation<AllocationResult>, AsyncReturn>
    {
        public AllocationResult value;

        internal ResultReturnNine(AllocationResult value)
        {
            this.value = value;
        }

        public override AsyncReturn Invoke(AsyncActivation<AllocationResult> activation)
        {
            return AsyncActivation<AllocationResult>.Success(activation, value);
        }
    }

    /// <summary>
    /// Finished async carrying the error produced when the retry repeats the challenge.
    /// </summary>
    [Serializable]
    internal sealed class ResultReturnTen : FSharpFunc<AsyncActivation<AllocationResult>, AsyncReturn>
    {
        public AllocationResult value;

        internal ResultReturnTen(AllocationResult value)
        {
            this.value = value;
        }

        public override AsyncReturn Invoke(AsyncActivation<AllocationResult> activation)
        {
            return AsyncActivation<AllocationResult>.Success(activation, value);
        }
    }

    [Serializable]
    internal sealed partial class AuthRequestContext : FSharpFunc<Unit, FSharpAsync<FSharpResult<Unit, string>>>
    {
        /// <summary>
        /// Values captured for a step that takes unit and yields an async Result of unit or error
        /// text: the client, a peer address, and the full credential set with realm and nonce.
        /// </summary>
        public UdpClient udpClient;
        public IPAddress peerIp;
        public string username;
        public string realm;
        public string nonce;
        public string password;

        internal AuthRequestContext(UdpClient udpClient, IPAddress peerIp, string username, string realm, string nonce, string password)
        {
            this.udpClient = udpClient;
            this.peerIp = peerIp;
            this.username = username;
            this.realm = realm;
            this.nonce = nonce;
            this.password = password;
        }
    }
}
