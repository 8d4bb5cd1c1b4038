/*
 * Runs two native measurements through nb.dll and turns their JSON replies into a
 * Saturation.TopsOutcome and an array of doubles. GetTopsOutcome and GetTopsOutcomeAlt are the
 * guarded entry points: they need both model packs and swallow every exception, falling back to
 * Saturation.EmptyOutcome and an empty array. The Build methods call MeasureTops on the first
 * pack's model directory and MeasureSamples on the second's, copy each native string through
 * ReadNativeString, and then parse the two replies separately. TopsJson is the record type the
 * tops reply is deserialized into.
 */
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Renvato.Npu;

[CompilationMapping(SourceConstructFlags.Module)]
public static class CoreML
{
    /// <summary>
    /// Returns a pointer to a string that ReadNativeString reads as UTF-8, or zero; any non-zero
    /// result has to go back through FreeResult exactly once.
    /// </summary>
    [DllImport("nb.dll", EntryPoint = "d3", CallingConvention = CallingConvention.Cdecl)]
    public static extern nint MeasureTops(string modelDirectory, double durationSeconds);

    [DllImport("nb.dll", EntryPoint = "d2", CallingConvention = CallingConvention.Cdecl)]
    public static extern nint MeasureSamples(string modelDirectory, double durationSeconds);

    /// <summary>
    /// Releases a pointer returned by MeasureTops or MeasureSamples; ReadNativeString calls it
    /// after copying the text.
    /// </summary>
    [DllImport("nb.dll", EntryPoint = "d2_free", CallingConvention = CallingConvention.Cdecl)]
    public static extern void FreeResult(nint result);

    /// <summary>
    /// A zero pointer gives null and is never passed to FreeResult. Any other pointer is copied
    /// into a managed string first, and the finally block frees it even if the copy throws, so the
    /// native buffer is not leaked.
    /// </summary>
    internal static string? ReadNativeString(nint ptr)
    {
        if (ptr == IntPtr.Zero) return null;
        try { return Marshal.PtrToStringUTF8(ptr); }
        finally { FreeResult(ptr); }
    }

    /// <summary>
    /// An F# None option is null here, so a missing pack on either side returns the empty result
    /// without calling native code. The catch also covers failures from the native calls
    /// themselves.
    /// </summary>
    public static Tuple<Saturation.TopsOutcome, double[]> GetTopsOutcome(FSharpOption<InfoTypes.NpuModelInfo>? annPack, FSharpOption<InfoTypes.NpuModelInfo>? bertPack)
    {
        try { return (annPack != null && bertPack != null) ? BuildTopsOutcome(annPack.Value, bertPack.Value, null) : new(Saturation.EmptyOutcome, []); }
        catch (Exception) { return new(Saturation.EmptyOutcome, []); }
    }

    /// <summary>
    /// Same guard as GetTopsOutcome but routes to BuildTopsOutcomeAlt, which differs only in the
    /// resource key of its error format.
    /// </summary>
    public static Tuple<Saturation.TopsOutcome, double[]> GetTopsOutcomeAlt(FSharpOption<InfoTypes.NpuModelInfo>? annPack, FSharpOption<InfoTypes.NpuModelInfo>? bertPack)
    {
        try { return (annPack != null && bertPack != null) ? BuildTopsOutcomeAlt(annPack.Value, bertPack.Value, null) : new(Saturation.EmptyOutcome, []); }
        catch (Exception) { return new(Saturation.EmptyOutcome, []); }
    }

    internal static Tuple<Saturation.TopsOutcome, double[]> BuildTopsOutcome(InfoTypes.NpuModelInfo annPack, InfoTypes.NpuModelInfo bertPack, Unit unit)
    {
        // Path.GetDirectoryName returns null for a root or a null path, and that null is passed on
        // to native code as is.
        var dir1 = Path.GetDirectoryName(annPack._onnxPath);
        var dir2 = Path.GetDirectoryName(bertPack._onnxPath);
        // Both measurements run, 10 seconds and then 5 seconds, before any parsing, so a bad tops
        // reply cannot stop the samples reply from being read.
        var topsJson = ReadNativeString(MeasureTops(dir1, 10.0));
        var spikeJson = ReadNativeString(MeasureSamples(dir2, 5.0));
        Saturation.TopsOutcome topsOutcome;
        try
        {
            // A missing or empty reply is treated as no measurement rather than as a parse error.
            if (topsJson == null || topsJson.Length == 0) topsOutcome = Saturation.EmptyOutcome;
            else
            {
                // A JSON null literal deserializes to null, the field access then throws, and the
                // catch below maps that to EmptyOutcome after printing the message to standard
                // error.
                var s = JsonConvert.DeserializeObject<TopsJson>(topsJson)!;
                // Rounds to two places (12.3456 becomes 12.35) and keeps the sample count only
                // when it is positive, so 0 or a negative count becomes None. Upper bound and
                // converged flag are copied unchanged from EmptyOutcome.
                topsOutcome = new Saturation.TopsOutcome(Math.Round(s.topsValue, 2), s.samplesValue > 0 ? FSharpOption<int>.Some(s.samplesValue) : null, Saturation.EmptyOutcome.upperBound, Saturation.EmptyOutcome.converged);
            }
        }
        catch (Exception ex) { PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<string, Unit>>(Console.Error, new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string>(ResourceDecoder.LookupString(-1293334597))).Invoke(ex.Message); topsOutcome = Saturation.EmptyOutcome; }
        // Parsed in its own try so a malformed array yields an empty array without affecting the
        // tops outcome already built.
        double[] spikeJitterMs;
        try { spikeJitterMs = (spikeJson == null || spikeJson.Length == 0) ? [] : JsonConvert.DeserializeObject<double[]>(spikeJson)!; }
        catch (Exception) { spikeJitterMs = []; }
        return new(topsOutcome, spikeJitterMs);
    }

    /// <summary>
    /// Step for step the same as BuildTopsOutcome, with the same directories, durations and
    /// fallbacks; only the error-format resource key differs.
    /// </summary>
    internal static Tuple<Saturation.TopsOutcome, double[]> BuildTopsOutcomeAlt(InfoTypes.NpuModelInfo annPack, InfoTypes.NpuModelInfo bertPack, Unit unit)
    {
        var dir1 = Path.GetDirectoryName(annPack._onnxPath);
        var dir2 = Path.GetDirectoryName(bertPack._onnxPath);
        var topsJson = ReadNativeString(MeasureTops(dir1, 10.0));
        var spikeJson = ReadNativeString(MeasureSamples(dir2, 5.0));
        Saturation.TopsOutcome topsOutcome;
        try
        {
            if (topsJson == null || topsJson.Length == 0) topsOutcome = Saturation.EmptyOutcome;
            else
            {
                var s = JsonConvert.DeserializeObject<TopsJson>(topsJson)!;
                topsOutcome = new Saturation.TopsOutcome(Math.Round(s.topsValue, 2), s.samplesValue > 0 ? FSharpOption<int>.Some(s.samplesValue) : null, Saturation.EmptyOutcome.upperBound, Saturation.EmptyOutcome.converged);
            }
        }
        catch (Exception ex) { PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<string, Unit>>(Console.Error, new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string>(ResourceDecoder.LookupString(-1293334655))).Invoke(ex.Message); topsOutcome = Saturation.EmptyOutcome; }
        double[] spikeJitterMs;
        try { spikeJitterMs = (spikeJson == null || spikeJson.Length == 0) ? [] : JsonConvert.DeserializeObject<double[]>(spikeJson)!; }
        catch (Exception) { spikeJitterMs = []; }
        return new(topsOutcome, spikeJitterMs);
    }

    /// <summary>
    /// Immutable pair of a double and an int that the tops reply is deserialized into, with
    /// structural equality, ordering and hashing like the other F# records.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class TopsJson : IEquatable<TopsJson>, IStructuralEquatable, IComparable<TopsJson>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly double topsValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int samplesValue;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TopsJson))]
        public TopsJson(double t, int n)
        {
            topsValue = t;
            samplesValue = n;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public double Tops
        {[DebuggerNonUserCode] get => topsValue;}

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public int Samples
        {[DebuggerNonUserCode] get => samplesValue;}

        public override string ToString()
            => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TopsJson, string>>(new PrintfFormat<FSharpFunc<TopsJson, string>, Unit, string, string, TopsJson>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);


        /// <summary>
        /// Orders by the double first and then by the int. When neither &lt;, &gt; nor == holds,
        /// which happens only when a NaN is involved, it defers to the F# generic comparer; a null
        /// argument yields 1.
        /// </summary>
        public int CompareTo(TopsJson? obj)
            => obj is not null ? (
                (topsValue < obj.topsValue
                        ? -1
                        : topsValue > obj.topsValue
                            ? 1
                            : topsValue == obj.topsValue
                                ? 0
                                : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, topsValue, obj.topsValue)) switch { var c when c != 0 => c, _ =>
                samplesValue > obj.samplesValue
                    ? 1
                    : samplesValue < obj.samplesValue
                        ? -1
                        : 0}) : 1;

        /// <summary>
        /// Casts unchecked, so an object of another type throws InvalidCastException, while null
        /// yields 1.
        /// </summary>
        public int CompareTo(object? obj)
            => CompareTo((TopsJson)obj!);

        /// <summary>
        /// Same order as the typed overload, with the supplied comparer used only in the NaN case.
        /// </summary>
        public int CompareTo(object? obj, IComparer comp)
            => (TopsJson?)obj is TopsJson o ? (
                (topsValue < o.topsValue
                        ? -1
                        : topsValue > o.topsValue
                            ? 1
                            : topsValue == o.topsValue
                                ? 0
                                : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, topsValue, o.topsValue)) switch { var c when c != 0 => c, _ =>
                samplesValue > o.samplesValue
                    ? 1
                    : samplesValue < o.samplesValue
                        ? -1
                        : 0}) : 1;

        public int GetHashCode(IEqualityComparer comp)
        {
            int hash = 0;
            // Seeds with the int itself and then mixes in the double's hash, using the same
            // shift-and-add step as the other records.
            hash = -1640531527 + (samplesValue + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, topsValue) + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        public sealed override int GetHashCode()
            => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        /// <summary>
        /// Compares the double with ==, so two NaN values are not equal under this overload.
        /// </summary>
        public bool Equals(TopsJson? obj, IEqualityComparer comp)
            => obj is not null && topsValue == obj.topsValue && samplesValue == obj.samplesValue;

        public bool Equals(object? obj, IEqualityComparer comp)
            => obj is TopsJson o && Equals(o, comp);

        /// <summary>
        /// double.Equals treats two NaN values as equal, unlike the == used by the comparer
        /// overload.
        /// </summary>
        public bool Equals(TopsJson? obj)
            => obj is not null && topsValue.Equals(obj.topsValue) && samplesValue == obj.samplesValue;

        public sealed override bool Equals(object? obj)
            => Equals(obj as TopsJson);
    }
}
