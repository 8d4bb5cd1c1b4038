/*
 * Locates the ONNX Runtime native folder, preloads onnxruntime.dll and benchmarks an NPU through
 * the VitisAI execution provider. RunBenchmark is the entry point: it needs both a throughput
 * model and a latency model, checks with DetectRunMode that onnxruntime.dll is present, then
 * builds one provider-option dictionary that MeasureTops and the latency calibration share.
 * MeasureTops preloads the native library, opens an InferenceSession, warms it up, lets Saturation
 * choose a worker count, runs the workers for a time budget and turns inferences per second into
 * TOPS. A failed run-mode probe and any exception in MeasureTops are logged and become
 * Saturation.EmptyOutcome instead of propagating. RunMode is a two-case union with structural
 * equality and ordering, and the small FSharpFunc subclasses are closures handed to the F#
 * Saturation and array helpers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.ML.OnnxRuntime;
using Microsoft.ML.OnnxRuntime.Tensors;
using BraveBex.Lib;

namespace Renvato.Npu
{
    public static partial class OnnxVitis
    {
        /// <summary>
        /// SetLastError is set on both imports so that Marshal.GetLastWin32Error in
        /// PreloadNativeLibraries reads the code of the failed LoadLibrary call.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetDllDirectory", SetLastError = true)]
        public static extern bool SetDllDirectory(string lpPathName);
        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", SetLastError = true)]
        public static extern IntPtr LoadLibrary(string lpFileName);
        /// <summary>
        /// Runtime folder. RENVATO_ORT_RUNTIME_DIR, made absolute, wins when it is set and not
        /// blank. Otherwise the path is runtimes\npu-onnx\win-x64\native under the app base folder.
        /// </summary>
        internal static string ResolveModelDirectory()
        {
            string text = Environment.GetEnvironmentVariable("RENVATO_ORT_RUNTIME_DIR");
            if (!string.IsNullOrWhiteSpace(text))
            {
                return Path.GetFullPath(text);
            }

            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"runtimes\npu-onnx", @"win-x64\native");
        }
        /// <summary>
        /// The library only has to exist in one of the two folders for in-process mode. If it is in
        /// neither, the Unavailable reason names both paths so the log shows where the search
        /// looked.
        /// </summary>
        public static RunMode DetectRunMode(string runtimeBinDir, string runtimeNativeDir)
        {
            bool flag = File.Exists(Path.Combine(runtimeBinDir, "onnxruntime.dll"));
            bool flag2 = File.Exists(Path.Combine(runtimeNativeDir, "onnxruntime.dll"));
            if (flag || flag2)
            {
                return RunMode.Default;
            }

            return RunMode.CreateUnavailable(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, string>>(@"onnxruntime not found in %s or %s. Set RENVATO_ORT_RUNTIME_DIR to the folder containing it.", new object[] { runtimeBinDir, runtimeNativeDir }, null)));
        }
        internal static int DefaultThreadCount()
        {
            return 4;
        }

        /// <summary>
        /// The folder from ResolveModelDirectory supplies the JSON config and any cache file.
        /// runtimeNativeDir is used only to resolve the device profile.
        /// </summary>
        internal static Dictionary<string, string> BuildProviderOptions(string runtimeNativeDir)
        {
            string runtimeDll = OnnxVitis.ResolveModelDirectory();
            Dictionary<string, string> dictionary = new Dictionary<string, string>
            {
                { "vaip_config_json", Path.Combine(runtimeDll, @"win_256_x5.json") },
                { "target", "X5" }
            };
            // The thread count is stored as an invariant-culture string because every provider
            // option value is a string.
            dictionary[ResourceDecoder.LookupString(-1293335036)] = OnnxVitis.DefaultThreadCount().ToString(CultureInfo.InvariantCulture);
            VitisDevice.Profile info = VitisDevice.ResolveProfile(runtimeNativeDir);
            dictionary["platform"] = info.name;
            // With no alias, no cache entry is added and only a console note is printed. With an
            // alias such as "a.bin", the path becomes the full path of runtime folder\a.bin, and
            // it is added as "cacheKey" only when that file exists.
            FSharpOption<string> cacheKey = info.alias;
            if (cacheKey != null)
            {
                FSharpOption<string> fSharpOption = cacheKey;
                string value = fSharpOption.Value;
                string text = Path.GetFullPath(Path.Combine(runtimeDll, value));
                if (PathSecurity.safeFileExists(text, null))
                {
                    dictionary["cacheKey"] = text;
                    FSharpFunc<string, string>.InvokeFast<Unit>(PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<string, FSharpFunc<string, Unit>>>(Console.Out, new PrintfFormat<FSharpFunc<string, FSharpFunc<string, Unit>>, TextWriter, Unit, Unit, Tuple<string, string>>(@"RenvaTo: NPU target %s, ready model + context cache loaded from %s (fast start)")), info.name, text);
                }
                else
                {
                    // A missing cache file logs to Console.Error and leaves "cacheKey" out, so the
                    // dictionary returned has the same keys as in the no-alias case.
                    FSharpFunc<string, string>.InvokeFast<Unit>(PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<string, FSharpFunc<string, Unit>>>(Console.Error, new PrintfFormat<FSharpFunc<string, FSharpFunc<string, Unit>>, TextWriter, Unit, Unit, Tuple<string, string>>(@"RenvaTo: NPU target %s, but cache file missing (we'll pre-bake a fast-path and ship it next update): %s")), info.name, text);
                }
            }
            else
            {
                PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<string, Unit>>(Console.Out, new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string>(@"RenvaTo: NPU target %s, no model+context cache in this build — first run does model compile inside the Vitis compiler (tens of seconds, unbounded RAM). The next update ships the 3-stream caches.")).Invoke(info.name);
            }
            return dictionary;
        }
        /// <summary>
        /// Any exception, including the DllNotFoundException thrown for an invalid override folder,
        /// is logged as skipped. The method then returns normally, and the session that follows has
        /// to find the runtime on its own.
        /// </summary>
        public static void PreloadNativeLibraries()
        {
            try
            {
                string path2 = AppDomain.CurrentDomain.BaseDirectory;
                string path = OnnxVitis.ResolveModelDirectory();
                string environmentVariable = Environment.GetEnvironmentVariable("RENVATO_ORT_RUNTIME_DIR");
                // The override folder is checked only when RENVATO_ORT_RUNTIME_DIR is set. An
                // invalid folder throws, which the catch below logs as skipped.
                if (!string.IsNullOrWhiteSpace(environmentVariable))
                {
                    FSharpResult<Unit, string> fSharpResult = PathGuard.ValidateDirectory(path);
                    if (fSharpResult.IsError)
                    {
                        string error = fSharpResult.ErrorValue;
                        throw new DllNotFoundException(error);
                    }

                    // ResolveSafePath yields the full path of onnxruntime.dll inside the override
                    // folder. A failure here is only logged and does not stop the steps that
                    // follow.
                    FSharpResult<string, string> fSharpResult2 = PathGuard.ResolveSafePath(path, "onnxruntime.dll");
                    if (fSharpResult2.IsError)
                    {
                        string error2 = fSharpResult2.ErrorValue;
                        PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<string, Unit>>(Console.Out, new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string>(@"Could not pre-load Vitis ORT from source runtime dir: %s")).Invoke(error2);
                    }
                    else
                    {
                        string runtimeBinDir = fSharpResult2.ResultValue;
                        if (OnnxVitis.LoadLibrary(runtimeBinDir) == IntPtr.Zero)
                        {
                            FSharpFunc<string, int>.InvokeFast<Unit>(PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<string, FSharpFunc<int, Unit>>>(Console.Out, new PrintfFormat<FSharpFunc<string, FSharpFunc<int, Unit>>, TextWriter, Unit, Unit, Tuple<string, int>>(@"Could not pre-load Vitis ORT from source runtime dir: %s (Win32=%d)")), runtimeBinDir, Marshal.GetLastWin32Error());
                        }
                    }
                }

                // Win32 keeps only the most recent SetDllDirectory argument, so after these two
                // calls the runtime folder is the extra DLL search location.
                OnnxVitis.SetDllDirectory(path2);
                OnnxVitis.SetDllDirectory(path);
                // A copy of onnxruntime.dll next to the application takes precedence. The runtime
                // folder copy is loaded only when the first one does not exist.
                string path3 = Path.Combine(path2, "onnxruntime.dll");
                if (PathSecurity.safeFileExists(path3, null))
                {
                    OnnxVitis.LoadLibrary(path3);
                }
                else
                {
                    string environmentVariable2 = Path.Combine(path, "onnxruntime.dll");
                    if (PathSecurity.safeFileExists(environmentVariable2, null))
                    {
                        OnnxVitis.LoadLibrary(environmentVariable2);
                    }
                }

                PrintfModule.PrintFormatLineToTextWriter<Unit>(Console.Out, new PrintfFormat<Unit, TextWriter, Unit, Unit, Unit>(@"RenvaTo: prepared the Vitis ORT runtime layout for AppContext.BaseDirectory = "));
            }
            catch (Exception exception)
            {
                PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<string, Unit>>(Console.Out, new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string>(@"RenvaTo: Vitis ORT prepare skipped (non-fatal): %s")).Invoke(exception.Message);
            }
        }
        /// <summary>
        /// Returns the TOPS estimate, the chosen worker count, EmptyOutcome's upper bound and Some
        /// false. Any exception from loading, session creation or running is logged, and
        /// EmptyOutcome is returned.
        /// </summary>
        internal static Saturation.TopsOutcome MeasureTops(Dictionary<string, string> provOptions, InfoTypes.NpuModelInfo model, double budgetSec)
        {
            Saturation.TopsOutcome result;
            try
            {
                OnnxVitis.PreloadNativeLibraries();
                SessionOptions sessionOptions = new SessionOptions();
                sessionOptions.AppendExecutionProvider("VitisAI", provOptions);
                using (InferenceSession session = new InferenceSession(model.onnxPath, sessionOptions))
                {
                    // The first input name the session reports is used. "input" is a fallback only
                    // for a model that reports no inputs.
                    FSharpOption<string> fSharpOption = SeqModule.TryHead<string>(session.InputMetadata.Keys);
                    string value;
                    if (fSharpOption != null)
                    {
                        value = fSharpOption.Value;
                    }
                    else
                    {
                        value = "input";
                    }

                    string inputName = value;
                    Random random = new Random();
                    List<IReadOnlyCollection<NamedOnnxValue>> pool = new List<IReadOnlyCollection<NamedOnnxValue>>();
                    // A single runner is built for the warm-up loop. The same random generator and
                    // pool list are reused by every later runner batch.
                    FSharpFunc<Unit, Unit>[] array = OnnxVitis.createCalibrationRunners(session, inputName, random, pool, 1);
                    int num;
                    // num runs from 1 to 3, so the first runner executes three times before
                    // calibration. ArrayIndexer picks element 0, and InvokeFast applies the result
                    // to unit.
                    for (num = 1; num < 4; num++)
                    {
                        FSharpFunc<FSharpFunc<Unit, Unit>[], int>.InvokeFast<Unit, Unit>(ArrayIndexer.Instance, array, 0, null);
                    }

                    // The factory lets CalibrateUpTo ask for a runner array of any count up to 4
                    // without seeing the session.
                    FSharpFunc<int, FSharpFunc<Unit, Unit>[]> operand = new InputBatchFactory(session, inputName, random, pool);
                    Saturation.CalibrationResult calibrationResult = Saturation.CalibrateUpTo(4, operand);
                    FSharpFunc<Unit, Unit>[] runners = OnnxVitis.createCalibrationRunners(session, inputName, random, pool, calibrationResult.BestCount);
                    // Only the first BestCount runners go to RunWorkers. It returns the number of
                    // completed inferences and the elapsed seconds.
                    Tuple<int, double> tuple = Saturation.RunWorkers(budgetSec, ArrayModule.GetSubArray<FSharpFunc<Unit, Unit>>(runners, 0, calibrationResult.BestCount));
                    num = tuple.Item1;
                    double item = tuple.Item2;
                    // num is an int and item is a double, so this is floating-point division. For
                    // example, 500 inferences in 10 s gives 50 per second.
                    double num2 = num / item;
                    // TOPS is the model's FLOPs per inference times the inference rate, divided by
                    // 1e12. With 8e9 FLOPs at 50 per second, that is 4e11 / 1e12 = 0.4, which
                    // rounds to 0.4.
                    double num3 = (double)model.flopsPerInference * num2 / 1E+12;
                    double value2 = Math.Round(num3, 2);
                    int num4 = calibrationResult.BestCount;
                    result = new Saturation.TopsOutcome(value2, FSharpOption<int>.Some(num4), Saturation.EmptyOutcome.upperBound, FSharpOption<bool>.Some(false));
                }
            }
            catch (Exception exception)
            {
                PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<string, Unit>>(Console.Out, new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string>(@"RenvaTo: NPU TOPS calibration failed (non-fatal): %s")).Invoke(exception.Message);
                result = Saturation.EmptyOutcome;
            }

            return result;
        }
        /// <summary>
        /// If either model option is None, both measurements are skipped and the result is
        /// EmptyOutcome with an empty latency array.
        /// </summary>
        public static Tuple<Saturation.TopsOutcome, double[]> RunBenchmark(FSharpOption<InfoTypes.NpuModelInfo> topsModel, FSharpOption<InfoTypes.NpuModelInfo> latencyModel, string nativeDir)
        {
            if (topsModel != null)
            {
                RunMode fSharpResult;
                Dictionary<string, string> options;
                FSharpOption<InfoTypes.NpuModelInfo> fSharpOption = topsModel;
                if (latencyModel != null)
                {
                    FSharpOption<InfoTypes.NpuModelInfo> fSharpOption2 = latencyModel;
                    InfoTypes.NpuModelInfo value = fSharpOption.Value;
                    InfoTypes.NpuModelInfo value2 = fSharpOption2.Value;
                    string baseDir = OnnxVitis.ResolveModelDirectory();
                    // The runtime folder is checked as the bin directory and the application base
                    // as the native directory, which is the same pair of places
                    // PreloadNativeLibraries loads from.
                    fSharpResult = OnnxVitis.DetectRunMode(baseDir, AppDomain.CurrentDomain.BaseDirectory);
                    // Anything that is not InProcess is cast to Unavailable, so a RunMode here is
                    // expected to be one of the two nested cases.
                    if (!fSharpResult.IsInProcess)
                    {
                        RunMode.Unavailable unavailable = (RunMode.Unavailable)fSharpResult;
                        string item = unavailable.item;
                        PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<string, Unit>>(Console.Error, new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string>(@"RenvaTo: NPU run-mode probe not OK : %s")).Invoke(item);
                        return new Tuple<Saturation.TopsOutcome, double[]>(Saturation.EmptyOutcome, Array.Empty<double>());
                    }

                    options = OnnxVitis.BuildProviderOptions(nativeDir);
                    // Both measurements share one options dictionary. The TOPS run gets a
                    // 10-second budget and the latency calibration gets 5 seconds.
                    return new Tuple<Saturation.TopsOutcome, double[]>(OnnxVitis.MeasureTops(options, value, 10.0), OnnxVitis.runYoloLatencyCalibration(options, value2.onnxPath, 5.0));
                }
            }

            return new Tuple<Saturation.TopsOutcome, double[]>(Saturation.EmptyOutcome, Array.Empty<double>());
        }
        /// <summary>
        /// Builds one random float tensor that fits the named input. The trailing Unit argument is
        /// unused and lets the method serve as a unit-taking function.
        /// </summary>
        internal static DenseTensor<float> CreateRandomInput(InferenceSession session, string inputName, Random random, Unit _)
        {
            int[] shape;
            // Each known dimension is kept, and every dynamic or unknown one (0 or negative)
            // becomes 1. For example, [-1, 3, 224, 224] becomes [1, 3, 224, 224], which holds
            // 150528 elements.
            if (session.InputMetadata.ContainsKey(inputName))
            {
                int[] dimensions = session.InputMetadata[inputName].Dimensions;
                if (dimensions == null)
                {
                    throw new ArgumentNullException(nameof(dimensions));
                }

                shape = new int[dimensions.Length];
                for (int i = 0; i < shape.Length; i++)
                {
                    shape[i] = dimensions[i] <= 0 ? 1 : dimensions[i];
                }
            }
            else
            {
                // When the name is not among the session inputs, a 1x3x300x300 shape (270000
                // elements) is used instead.
                shape = new int[4] { 1, 3, 300, 300 };
            }

            // The element count is the product of all dimensions, folded from a start of 1.
            int length = ArrayModule.Fold<int, int>(IntMultiplier.Instance, 1, shape);
            float[] data = new float[length];
            for (int i = 0; i < data.Length; i++)
            {
                // NextDouble falls in [0, 1), so each value falls in [-1, 1).
                data[i] = (float)(2.0 * random.NextDouble() - 1.0);
            }

            return new DenseTensor<float>(data, shape, false);
        }

        /// <summary>
        /// A discriminated union with two cases: InProcess, which has no data, and Unavailable,
        /// which carries a reason string. Equality, hashing and ordering depend only on the case
        /// and the reason.
        /// </summary>
        [Serializable]
        public abstract class RunMode : IEquatable<RunMode>, IStructuralEquatable, IComparable<RunMode>, IComparable, IStructuralComparable
        {
            internal static readonly RunMode InProcessInstance = new InProcess();

            internal RunMode()
            {
            }

            /// <summary>
            /// Every call returns the same shared InProcess instance, so all in-process values are
            /// one object.
            /// </summary>
            public static RunMode Default
            {
                get
                {
                    return InProcessInstance;
                }
            }

            public bool IsInProcess
            {
                get
                {
                    return this is InProcess;
                }
            }

            public static RunMode CreateUnavailable(string reason)
            {
                return new Unavailable(reason);
            }

            public bool IsUnavailable
            {
                get
                {
                    return this is Unavailable;
                }
            }

            public int CaseIndex
            {
                get
                {
                    // InProcess is case 0 and Unavailable is case 1. The order and the equality
                    // checks both use this index.
                    return this is Unavailable ? 1 : 0;
                }
            }

            /// <summary>
            /// Null sorts below any value. InProcess sorts before Unavailable. Two Unavailable
            /// values are ordered by an ordinal comparison of their reasons.
            /// </summary>
            public int CompareTo(RunMode other)
            {
                if (other == null)
                {
                    return 1;
                }

                int thisIndex = CaseIndex;
                int otherIndex = other.CaseIndex;
                if (thisIndex != otherIndex)
                {
                    return thisIndex - otherIndex;
                }

                if (this is Unavailable unavailable)
                {
                    return string.CompareOrdinal(unavailable.item, ((Unavailable)other).item);
                }

                return 0;
            }

            public int CompareTo(object obj)
            {
                // A null argument casts to null and compares as greater. An argument that is not a
                // RunMode throws InvalidCastException from the cast.
                return CompareTo((RunMode)obj);
            }

            public int CompareTo(object obj, IComparer comparer)
            {
                return CompareTo((RunMode)obj);
            }

            /// <summary>
            /// InProcess hashes to 0. For Unavailable, the seed 1 gives (1&lt;&lt;6)+(1&gt;&gt;2) =
            /// 64, so the hash is the unchecked sum -1640531527 + reason hash + 64, and a null
            /// reason counts as 0.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                if (this is Unavailable unavailable)
                {
                    int hash = 1;
                    string reason = unavailable.item;
                    int reasonHash = reason == null ? 0 : reason.GetHashCode();
                    return unchecked(-1640531527 + (reasonHash + ((hash << 6) + (hash >> 2))));
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// The comparer argument is ignored, and equality always falls back to Equals(RunMode).
            /// </summary>
            public bool EqualsStructural(RunMode other, IEqualityComparer comparer)
            {
                return Equals(other);
            }

            public bool Equals(object obj, IEqualityComparer comparer)
            {
                RunMode other = obj as RunMode;
                if (other != null)
                {
                    return EqualsStructural(other, comparer);
                }

                return false;
            }

            public bool Equals(RunMode other)
            {
                if (other == null)
                {
                    return false;
                }

                if (CaseIndex != other.CaseIndex)
                {
                    return false;
                }

                // Two Unavailable values are equal when their reason strings match ordinally. Two
                // InProcess values are always equal.
                if (this is Unavailable unavailable)
                {
                    return string.Equals(unavailable.item, ((Unavailable)other).item);
                }

                return true;
            }

            public sealed override bool Equals(object obj)
            {
                RunMode other = obj as RunMode;
                if (other != null)
                {
                    return Equals(other);
                }

                return false;
            }

            [Serializable]
            public sealed class Unavailable : RunMode
            {
                internal readonly string item;

                internal Unavailable(string reason)
                {
                    item = reason;
                }

                public string Reason
                {
                    get
                    {
                        return item;
                    }
                }
            }

            [Serializable]
            internal sealed class InProcess : RunMode
            {
                internal InProcess()
                {
                }
            }
        }

        [Serializable]
        internal sealed class IntMultiplier : OptimizedClosures.FSharpFunc<int, int, int>
        {
            internal IntMultiplier() { }
            internal static readonly IntMultiplier Instance = new IntMultiplier();
            public override int Invoke(int a, int b)
            {
                return a * b;
            }
        }

        [Serializable]
        internal sealed class InputBatchFactory : FSharpFunc<int, FSharpFunc<Unit, Unit>[]>
        {
            public InferenceSession session;
            public string inputName;
            public Random random;
            public List<IReadOnlyCollection<NamedOnnxValue>> pool;

            internal InputBatchFactory(InferenceSession session, string inputName, Random random, List<IReadOnlyCollection<NamedOnnxValue>> pool)
            {
                this.session = session;
                this.inputName = inputName;
                this.random = random;
                this.pool = pool;
            }

            public override FSharpFunc<Unit, Unit>[] Invoke(int count)
            {
                return OnnxVitis.createCalibrationRunners(session, inputName, random, pool, count);
            }
        }

        [Serializable]
        internal sealed class SessionRunClosure : FSharpFunc<Unit, Unit>
        {
            public InferenceSession session;
            public IReadOnlyCollection<NamedOnnxValue> inputs;

            internal SessionRunClosure(InferenceSession session, IReadOnlyCollection<NamedOnnxValue> inputs)
            {
                this.session = session;
                this.inputs = inputs;
            }

            public override Unit Invoke(Unit _)
            {
                session.Run(inputs).Dispose();
                // F# represents unit as null, so null is the unit return value.
                return null;
            }
        }

        [Serializable]
        internal sealed class ArrayIndexer : OptimizedClosures.FSharpFunc<FSharpFunc<Unit, Unit>[], int, FSharpFunc<Unit, Unit>>
        {
            internal ArrayIndexer() { }
            internal static readonly ArrayIndexer Instance = new ArrayIndexer();
            public override FSharpFunc<Unit, Unit> Invoke(FSharpFunc<Unit, Unit>[] arr, int i)
            {
                return arr[i];
            }
        }
    }
}
