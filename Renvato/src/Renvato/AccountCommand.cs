/*
 * Handles the account command, which signs a user in or out or reports the stored account and its
 * license state. A helper class asks Core ML, through the Objective-C runtime, for the Neural
 * Engine's core count. action reads the parsed arguments once. A single argument selects sign-out
 * or sign-in, and anything else falls through to the status report. action turns exceptions into a
 * message string, and checkMLDevices turns them into None.
 */
using System;
using System.Runtime.InteropServices;
using Argu;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    /// <summary>
    /// Each helper below registers its selector by name on every call, then sends it through
    /// objc_msgSend.
    /// </summary>
    public static class ANE
    {
        [DllImport("/System/Library/Frameworks/CoreML.framework/CoreML", EntryPoint = "MLAllComputeDevices")]
        public static extern nint MLAllComputeDevices();

        // ObjC Runtime Imports
        [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "objc_getClass")]
        public static extern nint objc_getClass(string className);

        [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "sel_registerName")]
        public static extern nint sel_registerName(string selectorName);

        /// <summary>
        /// objc_msgSend is bound three times under different signatures, so a message can be sent
        /// with no argument, a pointer argument or an int argument.
        /// </summary>
        [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "objc_msgSend")]
        public static extern nint objc_msgSend(nint receiver, nint selector);

        [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "objc_msgSend")]
        public static extern nint objc_msgSend_WithClass(nint receiver, nint selector, nint arg1);

        [DllImport("/usr/lib/libobjc.dylib", EntryPoint = "objc_msgSend")]
        public static extern nint objc_msgSend_WithInt(nint receiver, nint selector, int arg1);

        public static bool isKindOfClass(nint obj, nint classPtr)
        {
            nint sel = sel_registerName("isKindOfClass:");
            nint result = objc_msgSend_WithClass(obj, sel, classPtr);
            // The Objective-C BOOL comes back in the pointer-sized return, so any nonzero value
            // counts as true.
            return result != IntPtr.Zero;
        }

        public static int getCount(nint array)
        {
            nint selId = sel_registerName("count");
            // count answers with a pointer-sized value, which is truncated to int here.
            return (int)objc_msgSend(array, selId);
        }

        public static nint objectAtIndex(nint array, int index)
        {
            nint selId = sel_registerName("objectAtIndex:");
            return objc_msgSend_WithInt(array, selId, index);
        }

        public static int totalCoreCount(nint device)
        {
            nint sel = sel_registerName("totalCoreCount");
            return (int)objc_msgSend(device, sel);
        }

        /// <summary>
        /// Returns None when Core ML gives no device list, the list is empty, no entry is a Neural
        /// Engine device, or any step throws.
        /// </summary>
        public static FSharpOption<int> checkMLDevices()
        {
            try
            {
                nint mlcOption = MLAllComputeDevices();

                if (mlcOption == IntPtr.Zero)
                {
                    return FSharpOption<int>.None;
                }

                int count = getCount(mlcOption);

                if (count == 0)
                {
                    return FSharpOption<int>.None;
                }

                nint neuralClass = objc_getClass("MLNeuralEngineComputeDevice");
                FSharpOption<int> foundCores = FSharpOption<int>.None;

                // When several entries are Neural Engine devices, each one overwrites foundCores,
                // so the last match in the list decides the result.
                for (int i = 0; i <= count - 1; i++)
                {
                    nint device = objectAtIndex(mlcOption, i);

                    if (isKindOfClass(device, neuralClass))
                    {
                        int cores = totalCoreCount(device);
                        // The result is never below 16: a device reporting 8 cores yields 16, and
                        // one reporting 32 yields 32.
                        int hwCores = Math.Max(16, cores);
                        foundCores = FSharpOption<int>.Some(hwCores);
                    }
                }

                return foundCores;
            }
            catch (Exception)
            {
                return FSharpOption<int>.None;
            }
        }
    }

    public static class AccountCommand
    {
        public static string action(ParseResults<CommandTypes.AccountArgs> options)
        {
            try
            {
                FSharpList<CommandTypes.AccountArgs> results = options.GetAllResults(null);

                // Exactly one parsed argument chooses sign-out or sign-in; zero or several
                // arguments skip to the status report below.
                if (!results.IsEmpty && results.Tail.IsEmpty)
                {
                    CommandTypes.AccountArgs head = results.Head;

                    if (head.IsSignout)
                    {
                        // Scheduled tasks are removed before logging out, and any failure there is
                        // swallowed so it cannot block the sign-out.
                        try
                        {
                            if (Renvato.Windows.TaskSchedule.taskSchedulerAvailable())
                            {
                                Renvato.Windows.TaskSchedule.deleteAllScheduledTasks();
                            }
                        }
                        catch (Exception)
                        {
                        }

                        var loggedOut = AccountData.logout();
                        if (loggedOut.IsOk)
                        {
                            return "User signed out: " + loggedOut.ResultValue.userName;
                        }
                        return loggedOut.ErrorValue;
                    }

                    // Any single argument other than Signout is cast to Signin; another case would
                    // throw here and end in the outer catch.
                    string emailStr = ((CommandTypes.AccountArgs.Signin)head).email;
                    var existing = AccountData.getAccount();
                    // A stored account short-circuits sign-in, so signing in with another email
                    // needs a sign-out first.
                    if (existing.IsOk)
                    {
                        return "User signed in: " + existing.ResultValue.userName;
                    }

                    FSharpOption<Api.SSOConfig> sso = Api.checkSSO(emailStr);
                    string[] cognitoPair;
                    // F# None is represented as null, so the null test must come before reading
                    // enabled. With SSO enabled, the configured client_id drives the SSO login;
                    // otherwise a password reset is requested and the Cognito login is used.
                    if (sso != null && sso.Value.enabled)
                    {
                        cognitoPair = SSOHelper.login(emailStr, sso.Value.client_id);
                    }
                    else
                    {
                        Api.resetPassword(emailStr);
                        cognitoPair = CognitoHelper.login(emailStr);
                    }

                    // Both login paths return a two-element array, and its first and second
                    // entries are passed to setAccount in that order.
                    var updated = AccountData.setAccount(cognitoPair[0], cognitoPair[1]);
                    if (updated.IsOk)
                    {
                        return "Account access updated for " + updated.ResultValue.userName;
                    }
                    return updated.ErrorValue;
                }

                var stored = AccountData.getAccount();
                if (stored.IsError)
                {
                    return stored.ErrorValue;
                }

                var account = stored.ResultValue;
                string accountStr = "username: " + account.userName + ", ";
                // Validation decides the license text: an error gives unlicensed, success without
                // a license record gives licensed, and a record adds its type and expiry.
                var validation = CognitoHelper.validateToken(account.accessToken, CognitoHelper.PoolType.UserPool);
                string licenseStr;
                if (validation.IsError)
                {
                    licenseStr = "unlicensed";
                }
                else
                {
                    FSharpOption<CognitoHelper.License> license = validation.ResultValue.Item2;
                    if (license == null)
                    {
                        licenseStr = "licensed";
                    }
                    else
                    {
                        string expires = license.Value.expiration.ToString("yyyy-MM-dd");
                        string status;
                        // An expiration earlier than the current local time is reported as ended;
                        // an equal or later one is reported as still running.
                        if (DateTime.Compare(license.Value.expiration, DateTime.Now) < 0)
                        {
                            status = "promotion ended on " + expires;
                        }
                        else
                        {
                            status = "promotion ends on " + expires;
                        }
                        licenseStr = "licensed as " + license.Value.licenseType + ", " + status;
                    }
                }
                return accountStr + licenseStr;
            }
            catch (Exception)
            {
                return "Error! Unexpected validation process error.";
            }
        }
    }
}
