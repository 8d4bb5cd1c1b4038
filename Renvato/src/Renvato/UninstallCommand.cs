/*
 * Removes leftover directories and records an uninstall event, swallowing most filesystem failures
 * so the uninstall keeps going. RunUninstall first runs three cleanups: a lazily generated list of
 * temp and test-cache paths, the paths from GetInstallerPaths, and one child folder under the
 * system directory. All three funnel into DeleteExistingDirectories, which drops blank and
 * repeated paths and recursively deletes each directory that exists. Only when a database file
 * already exists does it record an event carrying the reason and post queued events; it then
 * flushes collectors and returns one of two fixed strings. The file also holds the equality
 * members of WindowsSecuritySection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Renvato
{
    public static partial class TransientReportTypes
    {
        public sealed partial class WindowsSecuritySection : global::System.IEquatable<global::Renvato.TransientReportTypes.WindowsSecuritySection>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.TransientReportTypes.WindowsSecuritySection>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Compares the two option-valued product fields with F# structural equality first, and
            /// only then hands the rest of the comparison to WindowsSecuritySectionsEqual, so a
            /// mismatch in either product returns false without that call. The final branch returns
            /// true only when both sides are null.
            /// </summary>
            public bool Equals(global::Renvato.TransientReportTypes.WindowsSecuritySection obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.TransientReportTypes.SecurityCenterProduct>>(PrimaryProduct, obj.PrimaryProduct))
                        {
                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.TransientReportTypes.SecurityCenterProduct>>(SecondaryProduct, obj.SecondaryProduct))
                            {
                                return global::Renvato.TransientReportTypes.WindowsSecuritySectionsEqual(this, obj, null);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return !(obj != null);
            }

            /// <summary>
            /// Returns false for null or for any object that is not a WindowsSecuritySection;
            /// otherwise it defers to the typed overload, so both overloads agree.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                global::Renvato.TransientReportTypes.WindowsSecuritySection windowsSecuritySection = obj as global::Renvato.TransientReportTypes.WindowsSecuritySection;
                if (windowsSecuritySection != null)
                {
                    return Equals(windowsSecuritySection);
                }
                return false;
            }
        }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
    public static partial class UninstallCommand
    {
        /// <summary>
        /// Filtering runs before Distinct, so null, empty and whitespace entries are dropped and
        /// exact repeats are deleted once. Paths that differ only in case or in a trailing
        /// separator still count as different. The sequence is lazy, so enumerating it here is what
        /// runs a generator such as TempCleanupSequence, and exceptions thrown while generating
        /// surface in this call.
        /// </summary>
        internal static void DeleteExistingDirectories(global::System.Collections.Generic.IEnumerable<string> paths)
        {
            global::Microsoft.FSharp.Collections.SeqModule.Iterate<string>(global::Renvato.UninstallCommand.DirectoryDeleter.Instance, global::Microsoft.FSharp.Collections.SeqModule.Distinct<string>(global::Microsoft.FSharp.Collections.SeqModule.Filter<string>(global::Renvato.UninstallCommand.NonBlankFilter.Instance, paths)));
        }

        /// <summary>
        /// Returns true only when targetPath resolves strictly below parentDir. Both paths go
        /// through GetFullPath, so segments such as .. are resolved before the comparison. The
        /// parent has its trailing separators trimmed and exactly one appended, so /tmp/app/
        /// becomes /tmp/app/ and matches /tmp/app/cache but not /tmp/appdata or /tmp/app itself.
        /// Case is ignored only on Windows, and any exception, such as one for a null or malformed
        /// path, yields false.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] {
                1,
                1})]
        internal static bool IsPathWithin(string parentDir, string targetPath)
        {
            bool result;
            try
            {
                System.StringComparison stringComparison = (System.OperatingSystem.IsWindows() ? System.StringComparison.OrdinalIgnoreCase : System.StringComparison.Ordinal);
                global::System.StringComparison item = stringComparison;
                char directorySeparatorChar = global::System.IO.Path.DirectorySeparatorChar;
                char altDirectorySeparatorChar = global::System.IO.Path.AltDirectorySeparatorChar;
                char[] trimChars = new char[]
                {
                    directorySeparatorChar,
                    altDirectorySeparatorChar
                };
                string fullPath = global::System.IO.Path.GetFullPath(parentDir).TrimEnd(trimChars);

                char directorySeparatorChar2 = global::System.IO.Path.DirectorySeparatorChar;
                char char2 = directorySeparatorChar2;
                string arg = fullPath + char2.ToString();
                result = global::System.IO.Path.GetFullPath(targetPath).StartsWith(arg, item);
            }
            catch (global::System.Exception)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Builds the temp paths to delete. Two fixed entries under tempDirectory come first,
        /// followed by each included test's cache directory that TempPathResolver resolved inside
        /// tempDirectory, in test order. A test whose config has no cache directory, fails to parse
        /// or points outside the temp folder contributes nothing.
        /// </summary>
        internal static global::Microsoft.FSharp.Collections.FSharpList<string> GetLeftoverPaths(string tempDirectory)
        {
            // Choose keeps only the Some results, so a resolver failure just shortens the list.
            global::Microsoft.FSharp.Collections.FSharpList<string> includedPaths = global::Microsoft.FSharp.Collections.ListModule.Choose<global::Renvato.ExternalTests.Included.IncludedTest, string>(new global::Renvato.UninstallCommand.TempPathResolver(tempDirectory), global::Renvato.ExternalTests.Included.LoadIncludedTests());
            Microsoft.FSharp.Core.CompilerServices.ListCollector<string> listCollector = default(global::Microsoft.FSharp.Core.CompilerServices.ListCollector<string>);
            ref global::Microsoft.FSharp.Core.CompilerServices.ListCollector<string> valre = ref listCollector;
            string item = global::System.IO.Path.Combine(tempDirectory, StringTable.LookupString(-1293248247));
            valre.Add(item);
            ref global::Microsoft.FSharp.Core.CompilerServices.ListCollector<string> valre2 = ref listCollector;
            string item2 = global::System.IO.Path.Combine(tempDirectory, StringTable.LookupString(-1293298186), StringTable.LookupString(-1293298179));
            valre2.Add(item2);
            // AddManyAndClose appends the resolved cache paths after the two fixed entries and
            // finishes the list.
            return listCollector.AddManyAndClose(includedPaths);
        }

        /// <summary>
        /// The sequence is lazy, so GetLeftoverPaths and test loading run only while
        /// DeleteExistingDirectories enumerates it, inside this try. Any failure there quietly ends
        /// the temp cleanup and lets RunUninstall go on.
        /// </summary>
        internal static void CleanTempDirectories()
        {
            try
            {
                string tempPath = global::System.IO.Path.GetTempPath();
                // State 0 with no current value is the start state of TempCleanupSequence.
                DeleteExistingDirectories(new global::Renvato.UninstallCommand.TempCleanupSequence(tempPath, 0, null));
            }
            catch (global::System.Exception)
            {
            }
        }

        /// <summary>
        /// Always returns two entries under a fixed subfolder of local application data. When
        /// isWindows is true it adds two more with the same leaf names under a nested folder built
        /// from baseDirectory, so the result has either two or four paths. Because the platform
        /// flag and the base directory are arguments, the list does not depend on the running
        /// machine.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] {
                1,
                1})]
        internal static global::Microsoft.FSharp.Collections.FSharpList<string> GetInstallerPaths(bool isWindows, string baseDirectory)
        {
            Microsoft.FSharp.Core.CompilerServices.ListCollector<string> listCollector = default(global::Microsoft.FSharp.Core.CompilerServices.ListCollector<string>);
            string item = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), StringTable.LookupString(-1293242128));
            string item2 = System.IO.Path.Combine(item, StringTable.LookupString(-1293239358));
            ref global::Microsoft.FSharp.Core.CompilerServices.ListCollector<string> valre = ref listCollector;
            valre.Add(item2);
            string item3 = System.IO.Path.Combine(item, StringTable.LookupString(-1293198996));
            ref global::Microsoft.FSharp.Core.CompilerServices.ListCollector<string> valre2 = ref listCollector;
            valre2.Add(item3);
            if (isWindows)
            {
                string item4 = System.IO.Path.Combine(baseDirectory, StringTable.LookupString(-1293221732), StringTable.LookupString(-1293312626), StringTable.LookupString(-1293312542), StringTable.LookupString(-1293312532), StringTable.LookupString(-1293242128));
                string item5 = System.IO.Path.Combine(item4, StringTable.LookupString(-1293239358));
                ref global::Microsoft.FSharp.Core.CompilerServices.ListCollector<string> valre3 = ref listCollector;
                valre3.Add(item5);
                string item6 = System.IO.Path.Combine(item4, StringTable.LookupString(-1293198996));
                ref global::Microsoft.FSharp.Core.CompilerServices.ListCollector<string> valre4 = ref listCollector;
                valre4.Add(item6);
            }

            return listCollector.Close();
        }

        /// <summary>
        /// Feeds GetInstallerPaths with the current platform and Environment.SystemDirectory. Any
        /// error is swallowed so the remaining uninstall steps still run.
        /// </summary>
        internal static void CleanSystemDirectories()
        {
            try
            {
                bool isWindows = System.OperatingSystem.IsWindows();
                string systemDirectory = System.Environment.SystemDirectory;
                global::Microsoft.FSharp.Collections.FSharpList<string> paths = GetInstallerPaths(isWindows, systemDirectory);
                DeleteExistingDirectories(paths);
            }
            catch (global::System.Exception)
            {
            }
        }

        /// <summary>
        /// Cleans the installation folder under the system directory (CleanUpFolder); like the
        /// other cleanups it swallows its own exceptions. Written from RunUninstall, its caller.
        /// </summary>
        internal static void CleanUpInstallation()
        {
            try
            {
                CleanUpFolder(System.Environment.SystemDirectory);
            }
            catch (global::System.Exception)
            {
            }
        }

        /// <summary>
        /// Returns a fixed string from the string table and touches no state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal static string GetDisplayName()
        {
            return StringTable.LookupString(-1293312552);
        }

        /// <summary>
        /// Deletes only one child folder of a fixed subfolder under systemDirectory, never the
        /// subfolder itself. Both levels are checked first, and IsReparsePoint also reports true
        /// when attributes can't be read. So a missing subfolder, a missing child or a reparse
        /// point at either level means no recursive delete is started.
        /// </summary>
        internal static void CleanUpFolder(string systemDirectory)
        {
            string text = System.IO.Path.Combine(systemDirectory, StringTable.LookupString(-1293242128));

            string text2 = System.IO.Path.Combine(text, StringTable.LookupString(-1293312754));

            if (!IsReparsePoint(text))
            {
                if (!IsReparsePoint(text2))
                {
                    FSharpList<string> fSharpList = FSharpList<string>.Cons(text2, FSharpList<string>.Empty);
                    DeleteExistingDirectories(fSharpList);
                }
            }
        }

        /// <summary>
        /// Cleanup runs first and unconditionally, and each cleanup swallows its own errors, so
        /// none of them can change the returned value. If a data file exists, it initializes the
        /// database, dispatches an AddEvent holding the client id and the reason wrapped in a
        /// Payload, and passes the primary account load result, error or not, to PostQueuedEvents.
        /// Flushing happens whether or not a data file was found, and any exception here returns
        /// the failure string instead of the success string.
        /// </summary>
        public static string RunUninstall(string reason)
        {
            CleanTempDirectories();
            CleanSystemDirectories();
            CleanUpInstallation();
            string result;
            try
            {
                // Checking for the data file before Database.init means init is never called when
                // no such file exists.
                if (Database.FindExistingDataFile(Database.DatabaseFileName) != null)
                {
                    Database.init();
                    string id = StoreData.GetClientId();
                    string event_2 = StringTable.LookupString(-1293312641);
                    string source = StringTable.LookupString(-1293312657);
                    FSharpOption<object> data_2 = FSharpOption<object>.Some(new Payload<string>(reason));
                    var addEventAction = State.Actions.NewAddEvent(new State.EventAction(new State.Event(id, event_2, source, data_2)));
                    // Dispatch comes before PostQueuedEvents, so the new event is already in the
                    // store when that call runs.
                    State.store.Dispatch(addEventAction);
                    FSharpResult<Account, string> loadAccountFromDb = AccountData.LoadPrimaryAccount();
                    Api.PostQueuedEvents(loadAccountFromDb);
                }
                TaskSchedule.FlushCollectorsAndSpool();
                result = StringTable.LookupString(-1293196382);
            }
            catch (global::System.Exception)
            {
                result = StringTable.LookupString(-1293214965);
            }
            return result;
        }

        /// <summary>
        /// Treats any failure to read attributes, such as a missing path or denied access, as a
        /// reparse point. Callers that skip reparse points therefore also skip paths they can't
        /// inspect; for example, a path that doesn't exist yields true.
        /// </summary>
        internal static bool IsReparsePoint(string path)
        {
            bool result;
            try
            {
                global::System.IO.FileAttributes attributes = global::System.IO.File.GetAttributes(path);
                result = attributes.HasFlag(global::System.IO.FileAttributes.ReparsePoint);
            }
            catch (global::System.Exception)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Predicate for DeleteExistingDirectories that is true for any string that is not null,
        /// empty or only whitespace. It holds no state, so the shared Instance is reused.
        /// </summary>
        [global::System.Serializable]
        internal sealed class NonBlankFilter : global::Microsoft.FSharp.Core.FSharpFunc<string, bool>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal NonBlankFilter()
            {
            }

            internal static readonly global::Renvato.UninstallCommand.NonBlankFilter Instance = new global::Renvato.UninstallCommand.NonBlankFilter();

            public override bool Invoke(string m)
            {
                return !string.IsNullOrWhiteSpace(m);
            }
        }

        /// <summary>
        /// Action run on each path: it deletes an existing directory with all its contents and
        /// ignores missing paths. An exception from a single path, such as one caused by a locked
        /// file, is swallowed so the remaining paths are still processed.
        /// </summary>
        [global::System.Serializable]
        internal sealed class DirectoryDeleter : global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal DirectoryDeleter()
            {
            }

            internal static readonly global::Renvato.UninstallCommand.DirectoryDeleter Instance = new global::Renvato.UninstallCommand.DirectoryDeleter();

            public override global::Microsoft.FSharp.Core.Unit Invoke(string path)
            {
                try
                {
                    if (global::System.IO.Directory.Exists(path))
                    {
                        global::System.IO.Directory.Delete(path, recursive: true);
                    }
                }
                catch (global::System.Exception)
                {
                }
                // F# represents the unit value as null.
                return null;
            }
        }

        /// <summary>
        /// Lazy sequence of temp cleanup paths, written as a state machine over stateCounter. It
        /// yields one path under the application base directory, then every path from
        /// GetLeftoverPaths, then ends. Note that the first path lies under
        /// AppContext.BaseDirectory, not under tempDirectory.
        /// </summary>
        [global::System.Serializable, global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto), global::System.Runtime.CompilerServices.SpecialName, global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal sealed class TempCleanupSequence : global::Microsoft.FSharp.Core.CompilerServices.GeneratedSequenceBase<string>
        {
            public string tempDirectory;

            /// <summary>
            /// 0 is the start, 1 means the first path was yielded, 2 means the leftover list was
            /// handed over, and 3 means finished.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public int stateCounter;

            /// <summary>
            /// Value that LastGenerated returns. It is set when the first path is yielded and
            /// cleared when the sequence ends.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public string current;

            public TempCleanupSequence(string tempDirectory, int stateCounter, string current)
            {
                this.tempDirectory = tempDirectory;
                this.stateCounter = stateCounter;
                this.current = current;
            }

            /// <summary>
            /// Each call advances one step. Returning 1 yields current, returning 2 hands back next
            /// as a sequence whose items are yielded in turn, and returning 0 ends the sequence.
            /// </summary>
            public override int GenerateNext(ref global::System.Collections.Generic.IEnumerable<string> next)
            {
                switch (stateCounter)
                {
                    case 1:
                        stateCounter = 2;
                        next = global::Renvato.UninstallCommand.GetLeftoverPaths(tempDirectory);
                        return 2;
                    case 2:
                        stateCounter = 3;
                        current = null;
                        return 0;
                    case 3:
                        current = null;
                        return 0;
                    // The default case covers the start state 0. It moves to 1 before returning,
                    // so the next call hands over the leftover paths.
                    default:
                        stateCounter = 1;
                        current = global::System.IO.Path.Combine(global::System.AppContext.BaseDirectory, StringTable.LookupString(-1293263487));
                        return 1;
                }
            }

            /// <summary>
            /// Moving to state 3 makes any later GenerateNext call end the sequence at once.
            /// </summary>
            public override void Close()
            {
                stateCounter = 3;
            }

            /// <summary>
            /// No resources are held, so nothing needs closing when enumeration stops early.
            /// </summary>
            public override bool CheckClose
            {
                get
                {
                    return false;
                }
            }

            public override string LastGenerated
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return current;
                }
            }

            /// <summary>
            /// Each new enumeration starts again from state 0, carrying over only tempDirectory, so
            /// GetLeftoverPaths runs again every time.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            public override global::System.Collections.Generic.IEnumerator<string> GetFreshEnumerator()
            {
                return new global::Renvato.UninstallCommand.TempCleanupSequence(tempDirectory, 0, null);
            }
        }

        /// <summary>
        /// Maps an included test to its cache directory when that directory lies inside
        /// tempDirectory, and to None otherwise. GetLeftoverPaths uses it with List.Choose.
        /// </summary>
        [global::System.Serializable]
        internal sealed class TempPathResolver : global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ExternalTests.Included.IncludedTest, FSharpOption<string>>
        {
            public string tempDirectory;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal TempPathResolver(string tempDirectory)
            {
                this.tempDirectory = tempDirectory;
            }

            public override FSharpOption<string> Invoke(global::Renvato.ExternalTests.Included.IncludedTest systemCheck)
            {
                FSharpOption<string> result;
                try
                {
                    // Parses the test's content as a runner config with the shared serializer
                    // settings. A malformed document throws and ends in the catch below with None.
                    global::Renvato.ExternalTests.Runner.Config config = global::Newtonsoft.Json.JsonConvert.DeserializeObject<global::Renvato.ExternalTests.Runner.Config>(systemCheck.content, global::Renvato.Extensions.SerializerSettings);
                    global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.ExternalTests.Runner.SuiteResources> value = config.Suite.resources;
                    FSharpOption<string> option;
                    FSharpOption<string> filterResult;
                    if (value == null)
                    {
                        filterResult = null;
                    }
                    else
                    {
                        global::Renvato.ExternalTests.Runner.SuiteResources value2 = value.Value;
                        filterResult = value2.cacheDirectory;
                    }

                    FSharpOption<string> value3 = filterResult;
                    if (value3 == null)
                    {
                        option = null;
                    }
                    else
                    {
                        string value4 = value3.Value;
                        // A fixed token in the cache path is replaced with tempDirectory. If the
                        // token is absent, the path is kept unchanged and still goes through the
                        // containment check.
                        option = FSharpOption<string>.Some(value4.Replace(StringTable.LookupString(-1293414477), tempDirectory));
                    }

                    FSharpOption<string> filterResult2 = option;
                    FSharpOption<string> value5 = filterResult2;
                    if (value5 == null)
                    {
                        result = null;
                    }
                    else
                    {
                        string value6 = value5.Value;
                        // Even after the replacement, the path must lie strictly below
                        // tempDirectory. So a cache path equal to the temp folder itself, or one
                        // that escapes it with .., is dropped.
                        result = (global::Renvato.UninstallCommand.IsPathWithin(tempDirectory, value6) ? FSharpOption<string>.Some(value6) : null);
                    }
                }
                catch (global::System.Exception)
                {
                    // A bad test document yields None instead of aborting the whole list.
                    result = null;
                }
                return result;
            }
        }
    }
}
