/*
 * Maps a provider name and a model kind to ONNX model files on disk, then runs paired
 * encoder/decoder benchmarks on them. A provider string is first reduced to an
 * ExecutionProviderType by substring match. FindModelInfo then looks up the (ModelType,
 * ExecutionProviderType, Precision) key in the catalog map. ResolveModelInfo turns the catalog's
 * relative path into a full path and keeps it only when PathSecurity.safeFileExists accepts it and
 * its hash matches the stored checksum. RunModels chains these steps for each provider and packs
 * two outcomes into an NpuRunResult, while the nested unions compare, hash and test equality by
 * their integer tag alone.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Reflection;
using static Renvato.InfoTypes;
using BraveBex.Lib;

namespace Renvato.Npu
{
    public static partial class ExecutionProvider
    {
        /// <summary>
        /// Holds no state of its own: every read returns the catalog's empty result. RunModels uses
        /// it as the fallback for unrecognized providers and as the source of the primary half in
        /// the Vitis branch.
        /// </summary>
        public static NpuRunResult LatestRunResult => NpuModelCatalog.EmptyRunResult;
        
        /// <summary>
        /// Returns None (null in C#) when the file check fails or the hash differs. On success it
        /// returns a new NpuModelInfo that carries the resolved full path instead of the catalog's
        /// relative one, with the checksum and FLOP count copied unchanged. Nothing is cached, so
        /// each call runs ComputeFileHash again.
        /// </summary>
        public static FSharpOption<NpuModelInfo> ResolveModelInfo(NpuModelInfo model)
        {
            // An ordinal, case-sensitive match on "Trained" means the path names a directory
            // holding model.onnx; otherwise it names the file itself. For example,
            // "Models/Trained/enc" becomes <base>/Models/Trained/enc/model.onnx, while
            // "Models/enc.onnx" becomes <base>/Models/enc.onnx. Path.Combine drops the base
            // directory when _onnxPath is rooted, so in that case the base directory survives only
            // as the root passed to the check below.
            var fullPath = model._onnxPath.Contains("Trained") ? Path.Combine(AppContext.BaseDirectory, model._onnxPath, "model.onnx") : Path.Combine(AppContext.BaseDirectory, model._onnxPath);
            // The base directory goes in as a one-element F# list, the only root handed to
            // PathSecurity.safeFileExists. The hash is computed only after this check passes.
            if (PathSecurity.safeFileExists(fullPath, FSharpOption<IEnumerable<string>>.Some(ListModule.OfArray(new[] { AppContext.BaseDirectory }))))
            {
                var fileHash = ComputeFileHash(fullPath);
                // string.Equals on two strings is ordinal and case-sensitive, so the stored
                // checksum must use the same letter case and format that ComputeFileHash returns.
                if (string.Equals(fileHash, model._modelChecksum))
                {
                    return FSharpOption<NpuModelInfo>.Some(new NpuModelInfo(fullPath, model._modelChecksum, model._flopsPerInference));
                }
                // The file exists but its hash differs from the catalog checksum; callers see the
                // same None as for a missing file.
                return null;
            }
            return null;
        }
        /// <summary>
        /// Reduces a free-form provider name to a union case with ordinal, case-sensitive substring
        /// tests. Only OpenVino and Vitis can come out; Cpu and Gpu are never produced. For
        /// example, "OpenVINOExecutionProvider" gives OpenVino, "VitisAIExecutionProvider" gives
        /// Vitis, and "openvino" or "CUDA" give None.
        /// </summary>
        public static FSharpOption<ExecutionProviderType> ParseProviderType(FSharpOption<string> otherProvider)
        {
            // The is-var pattern always binds; the null test is what separates None (null) from
            // Some.
            if (otherProvider is var matchValue && matchValue != null)
            {
                var provider = matchValue.Value;
                // Checked before VitisAI, so a string containing both names maps to OpenVino. A
                // Some wrapping a null string throws NullReferenceException here.
                if (provider.Contains("OpenVINO"))
                {
                    return FSharpOption<ExecutionProviderType>.Some(ExecutionProviderType.OpenVino);
                }
                if (provider.Contains("VitisAI"))
                {
                    return FSharpOption<ExecutionProviderType>.Some(ExecutionProviderType.Vitis);
                }
                return null;
            }
            return null;
        }
        /// <summary>
        /// Catalog keyed by (model kind, provider, precision). FSharpMap orders keys by F#
        /// structural comparison, which for these tuples compares each union's tag in turn. Two
        /// keys therefore match exactly when all three tags are equal.
        /// </summary>
        internal static FSharpMap<Tuple<ModelType, ExecutionProviderType, Precision>, NpuModelInfo> ModelInfoMap => NpuModelCatalog.ModelInfoByKey;
        
        /// <summary>
        /// Returns None in two cases the caller cannot tell apart: the key is absent from the
        /// catalog, or it is present but ResolveModelInfo rejects the file. Only a Some carries a
        /// full path that passed the hash check.
        /// </summary>
        public static FSharpOption<NpuModelInfo> FindModelInfo(ModelType model, ExecutionProviderType provider, Precision precision)
        {
            // A fresh tuple is built on each call. The lookup still finds the entry because the
            // union types compare by tag, not by reference.
            if (MapModule.TryFind(Tuple.Create(model, provider, precision), ModelInfoMap) is var matchValue && matchValue != null)
            {
                var modelInfo = matchValue.Value;
                return ResolveModelInfo(modelInfo);
            }
            return null;
        }
        /// <summary>
        /// Calls OpenVINO.FindRuntimePath and returns its result only when the provider string
        /// parses to OpenVino. A Vitis name, an unrecognized name or None all give None without
        /// making that call.
        /// </summary>
        public static FSharpOption<string> ResolveOpenVinoPath(FSharpOption<string> otherProvider)
        {
            if (ParseProviderType(otherProvider) is var matchValue && matchValue != null)
            {
                var provider = matchValue.Value;
                // CaseIndex 0 is Tags.OpenVino; renumbering the union cases would change which
                // provider reaches this branch.
                if (provider.CaseIndex == 0)
                {
                    return OpenVINO.FindRuntimePath();
                }
            }
            return null;
        }
        /// <summary>
        /// Dispatches on the parsed provider. OpenVino fills both halves of the result from two
        /// OpenVINO runs. Vitis fills only the secondary half and copies the primary half from
        /// LatestRunResult. Anything else returns LatestRunResult unchanged. modelPath is read only
        /// in the Vitis branch, and missing or rejected models reach the callees as None rather
        /// than stopping here.
        /// </summary>
        public static NpuRunResult RunModels(FSharpOption<string> otherProvider, string modelPath)
        {
            if (ParseProviderType(otherProvider) is var matchValue && matchValue != null)
            {
                var provider = matchValue.Value;
                // Case numbers match ExecutionProviderType.Tags: 0 is OpenVino and 3 is Vitis.
                // Tags 1 and 2 cannot come from ParseProviderType and fall through to the default
                // return.
                switch (provider.CaseIndex)
                {
                    case 0:
                        Tuple<Saturation.TopsOutcome, double[]> outcome;
                        {
                            // The primary pair is looked up under the Gpu provider at Fp32 even
                            // inside the OpenVino branch. Both lookups run before scoring, and
                            // either may be None.
                            FSharpOption<NpuModelInfo> model = FindModelInfo(ModelType.Encoder, ExecutionProviderType.Gpu, Precision.Fp32);
                            FSharpOption<NpuModelInfo> model2 = FindModelInfo(ModelType.Decoder, ExecutionProviderType.Gpu, Precision.Fp32);
                            outcome = OpenVINO.ScoreModelPair(model, model2);
                        }
                        // Item1 and Item2 of ScoreModelPair's tuple become primaryOutcome and
                        // primaryValues of the result.
                        var primaryOutcome = outcome.Item1;
                        var primaryValues = outcome.Item2;
                        Tuple<Saturation.TopsOutcome, double[]> outcome3;
                        {
                            // The secondary pair uses the OpenVino catalog entries at Fp16 and
                            // goes through RankModelPair rather than ScoreModelPair.
                            FSharpOption<NpuModelInfo> model3 = FindModelInfo(ModelType.Encoder, ExecutionProviderType.OpenVino, Precision.Fp16);
                            FSharpOption<NpuModelInfo> model4 = FindModelInfo(ModelType.Decoder, ExecutionProviderType.OpenVino, Precision.Fp16);
                            outcome3 = OpenVINO.RankModelPair(model3, model4);
                        }
                        // Constructor order is primary outcome, primary values, secondary outcome,
                        // secondary values.
                        return new NpuRunResult(primaryOutcome, primaryValues, outcome3.Item1, outcome3.Item2);
                    case 3:
                        // Vitis looks up its own Fp16 encoder and decoder. modelPath is passed
                        // alongside them to OnnxVitis.RunBenchmark.
                        var encoderModel = FindModelInfo(ModelType.Encoder, ExecutionProviderType.Vitis, Precision.Fp16);
                        var decoderModel = FindModelInfo(ModelType.Decoder, ExecutionProviderType.Vitis, Precision.Fp16);
                        var vitisOutcome = OnnxVitis.RunBenchmark(encoderModel, decoderModel, modelPath);
                        // Only the secondary half reflects this run; the primary outcome and
                        // values are read from LatestRunResult.
                        return new NpuRunResult(LatestRunResult.primaryOutcome, LatestRunResult.primaryValues, vitisOutcome.Item1, vitisOutcome.Item2);
                }
                // Reached for the Cpu and Gpu tags, which ParseProviderType never yields.
                return LatestRunResult;
            }
            // Reached when the provider string was None or matched neither name.
            return LatestRunResult;
        }
        /// <summary>
        /// F# discriminated union with four field-less cases, compiled to a sealed class. Each case
        /// is one shared instance, identified only by _tag: 0 OpenVino, 1 Cpu, 2 Gpu, 3 Vitis.
        /// Equality, ordering and hashing all read that tag alone, so declaration order is also
        /// sort order.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.SumType)]
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class ExecutionProviderType : IEquatable<ExecutionProviderType>, IStructuralEquatable, IComparable<ExecutionProviderType>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Case number; it is the only instance state and is set once in the constructor.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Shared instance returned by the OpenVino property. The other cases follow the same
            /// pattern, so code never needs to allocate a case.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly ExecutionProviderType OpenVinoValue = new ExecutionProviderType(0);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly ExecutionProviderType CpuValue = new ExecutionProviderType(1);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly ExecutionProviderType GpuValue = new ExecutionProviderType(2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly ExecutionProviderType VitisValue = new ExecutionProviderType(3);

            /// <summary>
            /// Internal, so instances are created only inside this assembly. A tag outside 0-3
            /// would yield a value that no Is* property recognises but that still compares by its
            /// number.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ExecutionProviderType))]
            [DebuggerNonUserCode]
            internal ExecutionProviderType(int tag)
            {
                _tag = tag;
            }

            /// <summary>
            /// Integer constants equal to each case's tag, for switching on Tag or CaseIndex.
            /// </summary>
            public static class Tags
            {
                public const int OpenVino = 0;
                public const int Cpu = 1;
                public const int Gpu = 2;
                public const int Vitis = 3;
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static ExecutionProviderType OpenVino => OpenVinoValue;
            /// <summary>
            /// Tests the tag, not reference identity, so it is true for any instance built with tag
            /// 0.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsOpenVino
            {
                [DebuggerNonUserCode]
                get
                {
                    return CaseIndex == 0;
                }
            }

            /// <summary>
            /// Shared Cpu instance. ParseProviderType never produces it, and no catalog lookup in
            /// RunModels asks for it.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static ExecutionProviderType Cpu => CpuValue;
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsCpu
            {
                [DebuggerNonUserCode]
                get
                {
                    return CaseIndex == 1;
                }
            }

            /// <summary>
            /// Shared Gpu instance. RunModels' OpenVino branch uses it as the provider key for the
            /// primary Fp32 pair.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static ExecutionProviderType Gpu => GpuValue;
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsGpu
            {
                [DebuggerNonUserCode]
                get
                {
                    return CaseIndex == 2;
                }
            }

            /// <summary>
            /// Shared Vitis instance. ParseProviderType returns it for names containing VitisAI.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static ExecutionProviderType Vitis => VitisValue;
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsVitis
            {
                [DebuggerNonUserCode]
                get
                {
                    return CaseIndex == 3;
                }
            }

            // F# reflection reads the case number from Tag.
            public int Tag => CaseIndex;

            /// <summary>
            /// Reads _tag. Tag, every Is* property and RunModels' switch all go through this value.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int CaseIndex
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag;
                }
            }

            /// <summary>
            /// Target of the DebuggerDisplay attribute; the nq flag shows the formatted case name
            /// without quotes.
            /// </summary>
            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<ExecutionProviderType, string>, Unit, string, string, string>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Uses F# %+A structured formatting, which prints the case name, such as Vitis.
            /// __DebugDisplay produces the same text for the debugger.
            /// </summary>
            [ExcludeFromCodeCoverage]
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<ExecutionProviderType, string>, Unit, string, string, ExecutionProviderType>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Orders by tag, so OpenVino &lt; Cpu &lt; Gpu &lt; Vitis. A null argument sorts
            /// before any instance, so this returns 1.
            /// </summary>
            public int CompareTo(ExecutionProviderType obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag = _tag;
                        int tag2 = obj._tag;
                        if (tag == tag2)
                        {
                            return 0;
                        }
                        // Example: Gpu (2) against Vitis (3) returns -1, and Vitis against
                        // OpenVino (0) returns 1. Only -1, 0 and 1 are returned.
                        return (tag < tag2) ? (-1) : 1;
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
            /// Casts the argument directly, so an object of another type throws
            /// InvalidCastException. A null argument casts without error and yields 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((ExecutionProviderType)obj);
            }

            /// <summary>
            /// The comparer argument is not used; ordering is by tag alone, the same as in
            /// CompareTo(ExecutionProviderType).
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                ExecutionProviderType executionProviderType = (ExecutionProviderType)obj;
                if (this != null)
                {
                    if ((ExecutionProviderType)obj != null)
                    {
                        int tag = _tag;
                        int tag2 = executionProviderType._tag;
                        if (tag == tag2)
                        {
                            return 0;
                        }
                        return (tag < tag2) ? (-1) : 1;
                    }
                    return 1;
                }
                if ((ExecutionProviderType)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// The hash is the tag itself (0-3) and ignores the comparer, which keeps it consistent
            /// with equality by tag.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return _tag;
                }
                return 0;
            }

            [ExcludeFromCodeCoverage]
            public sealed override int GetHashCode()
            {
                // Delegates to the comparer overload with F#'s generic equality comparer, so both
                // hash paths give the same value.
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Equal exactly when both tags match; a null argument is unequal. The comparer is not
            /// consulted.
            /// </summary>
            public bool EqualsWithComparer(ExecutionProviderType obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag = _tag;
                        int tag2 = obj._tag;
                        return tag == tag2;
                    }
                    return false;
                }
                return obj == null;
            }

            /// <summary>
            /// Any object that is not an ExecutionProviderType, null included, is unequal. The type
            /// test replaces the cast used in CompareTo, so nothing is thrown here.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (!(obj is ExecutionProviderType executionProviderType))
                {
                    return false;
                }
                return EqualsWithComparer(executionProviderType, comp);
            }

            /// <summary>
            /// Same tag rule as EqualsWithComparer. This is the IEquatable implementation that
            /// default equality comparers pick up.
            /// </summary>
            public bool Equals(ExecutionProviderType obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag = _tag;
                        int tag2 = obj._tag;
                        return tag == tag2;
                    }
                    return false;
                }
                return obj == null;
            }

            [ExcludeFromCodeCoverage]
            public sealed override bool Equals(object obj)
            {
                // Type-tests first, so a foreign object returns false instead of throwing.
                if (obj is ExecutionProviderType executionProviderType)
                {
                    return Equals(executionProviderType);
                }
                return false;
            }
        }
        /// <summary>
        /// Two-case union naming one half of a model pair: Encoder has tag 0 and Decoder tag 1. It
        /// follows the same tag-only rules as ExecutionProviderType: equality and hash by tag,
        /// Encoder sorts before Decoder, and null sorts first.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.SumType)]
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class ModelType : IEquatable<ModelType>, IStructuralEquatable, IComparable<ModelType>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Shared instances returned by the Encoder and Decoder properties. RunModels looks up
            /// one of each for every provider branch.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly ModelType EncoderValue = new ModelType(0);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly ModelType DecoderValue = new ModelType(1);

            /// <summary>
            /// Internal constructor. The shared instances use tags 0 and 1 only.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ModelType))]
            [DebuggerNonUserCode]
            internal ModelType(int tag)
            {
                _tag = tag;
            }

            /// <summary>
            /// Constants equal to the case tags, usable in switch statements on Tag.
            /// </summary>
            public static class Tags
            {
                public const int Encoder = 0;
                public const int Decoder = 1;
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static ModelType Encoder => EncoderValue;
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEncoder
            {
                [DebuggerNonUserCode]
                get
                {
                    return CaseIndex == 0;
                }
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static ModelType Decoder => DecoderValue;
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsDecoder
            {
                [DebuggerNonUserCode]
                get
                {
                    return CaseIndex == 1;
                }
            }

            // F# reflection reads the case number from Tag.
            public int Tag => CaseIndex;

            /// <summary>
            /// Single source of the case number for Tag and the Is* tests.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int CaseIndex
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag;
                }
            }

            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<ModelType, string>, Unit, string, string, string>("%+A")).Invoke(this);
            }

            /// <summary>
            /// %+A formatting prints the case name, Encoder or Decoder.
            /// </summary>
            [ExcludeFromCodeCoverage]
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<ModelType, string>, Unit, string, string, ModelType>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Example: Encoder.CompareTo(Decoder) compares 0 with 1 and returns -1. A null
            /// argument returns 1.
            /// </summary>
            public int CompareTo(ModelType obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag = _tag;
                        int tag2 = obj._tag;
                        if (tag == tag2)
                        {
                            return 0;
                        }
                        return (tag < tag2) ? (-1) : 1;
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
            /// Direct cast: a non-ModelType argument throws InvalidCastException.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((ModelType)obj);
            }

            /// <summary>
            /// The comparer is unused; this gives the same tag ordering as the typed overload.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                ModelType modelType = (ModelType)obj;
                if (this != null)
                {
                    if ((ModelType)obj != null)
                    {
                        int tag = _tag;
                        int tag2 = modelType._tag;
                        if (tag == tag2)
                        {
                            return 0;
                        }
                        return (tag < tag2) ? (-1) : 1;
                    }
                    return 1;
                }
                if ((ModelType)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// The hash equals the tag, 0 or 1; the comparer is ignored.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return _tag;
                }
                return 0;
            }

            [ExcludeFromCodeCoverage]
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Tag equality; a null argument gives false.
            /// </summary>
            public bool EqualsWithComparer(ModelType obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag = _tag;
                        int tag2 = obj._tag;
                        return tag == tag2;
                    }
                    return false;
                }
                return obj == null;
            }

            /// <summary>
            /// Non-ModelType objects, null included, are unequal without throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (!(obj is ModelType modelType))
                {
                    return false;
                }
                return EqualsWithComparer(modelType, comp);
            }

            public bool Equals(ModelType obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag = _tag;
                        int tag2 = obj._tag;
                        return tag == tag2;
                    }
                    return false;
                }
                return obj == null;
            }

            [ExcludeFromCodeCoverage]
            public sealed override bool Equals(object obj)
            {
                if (obj is ModelType modelType)
                {
                    return Equals(modelType);
                }
                return false;
            }
        }
        /// <summary>
        /// F# record holding two benchmark halves: primaryOutcome with primaryValues, and
        /// secondaryOutcome with secondaryValues. Fields are set only by the constructor and
        /// exposed through read-only properties. The arrays are shared references, though, so
        /// writing into PrimaryValues or SecondaryValues changes this record, its equality and its
        /// hash. Equality, hashing and ordering are structural over all four fields.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.RecordType)]
        [Serializable]
        public sealed class NpuRunResult : IEquatable<NpuRunResult>, IStructuralEquatable, IComparable<NpuRunResult>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Outcome of the first run; it is compared first in CompareTo and hashed last.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Saturation.TopsOutcome primaryOutcome;

            /// <summary>
            /// Values of the first run. F# structural comparison and equality treat the array by
            /// contents, not by reference.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double[] primaryValues;

            /// <summary>
            /// Outcome of the second run. In RunModels' Vitis branch, this half alone comes from
            /// the run just made.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Saturation.TopsOutcome secondaryOutcome;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double[] secondaryValues;

            /// <summary>
            /// Parameter names differ from the fields: outcome and top5 fill the primary half, and
            /// dgpuOutcome and dgputop5 fill the secondary half. Arrays are stored as given,
            /// without copying, and null is not rejected.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NpuRunResult))]
            public NpuRunResult(Saturation.TopsOutcome outcome, double[] top5, Saturation.TopsOutcome dgpuOutcome, double[] dgputop5)
            {
                primaryOutcome = outcome;
                primaryValues = top5;
                secondaryOutcome = dgpuOutcome;
                secondaryValues = dgputop5;
            }

            /// <summary>
            /// Index 0 marks this as the record's first field for F# reflection; indices 0-3 follow
            /// constructor order.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public Saturation.TopsOutcome PrimaryOutcome
            {
                [DebuggerNonUserCode]
                get
                {
                    return primaryOutcome;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public double[] PrimaryValues
            {
                [DebuggerNonUserCode]
                get
                {
                    return primaryValues;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public Saturation.TopsOutcome SecondaryOutcome
            {
                [DebuggerNonUserCode]
                get
                {
                    return secondaryOutcome;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public double[] SecondaryValues
            {
                [DebuggerNonUserCode]
                get
                {
                    return secondaryValues;
                }
            }

            /// <summary>
            /// %+A prints the record with its field names and array contents.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<NpuRunResult, string>, Unit, string, string, NpuRunResult>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Lexicographic over primaryOutcome, primaryValues, secondaryOutcome and
            /// secondaryValues. The first nonzero component result is returned as is, so any
            /// nonzero int may pass through. A null argument gives 1.
            /// </summary>
            public int CompareTo(NpuRunResult obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        IComparer genericComparer = LanguagePrimitives.GenericComparer;
                        var extra_ = primaryOutcome;
                        var obj_ = obj.primaryOutcome;
                        int num = extra_.CompareTo(obj_, genericComparer);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        // Reached only when the primary outcomes compare equal; the arrays go
                        // through F# generic structural comparison.
                        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, primaryValues, obj.primaryValues);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        if (num2 > 0)
                        {
                            return num2;
                        }
                        // The comparer is read again here but is the same
                        // LanguagePrimitives.GenericComparer as before.
                        genericComparer = LanguagePrimitives.GenericComparer;
                        extra_ = secondaryOutcome;
                        obj_ = obj.secondaryOutcome;
                        int num3 = extra_.CompareTo(obj_, genericComparer);
                        if (num3 < 0)
                        {
                            return num3;
                        }
                        if (num3 > 0)
                        {
                            return num3;
                        }
                        // Last tie-breaker; its result is returned directly, and 0 means all four
                        // fields compared equal.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, secondaryValues, obj.secondaryValues);
                    }
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((NpuRunResult)obj);
            }

            /// <summary>
            /// Same field order as CompareTo(NpuRunResult), but the supplied comparer is passed
            /// down to every component instead of GenericComparer. A non-NpuRunResult argument
            /// throws InvalidCastException at the cast.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                NpuRunResult npuRunResult = (NpuRunResult)obj;
                if (this != null)
                {
                    if ((NpuRunResult)obj != null)
                    {
                        var extra_ = primaryOutcome;
                        var obj_ = npuRunResult.primaryOutcome;
                        int num = extra_.CompareTo(obj_, comp);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, primaryValues, npuRunResult.primaryValues);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        if (num2 > 0)
                        {
                            return num2;
                        }
                        extra_ = secondaryOutcome;
                        obj_ = npuRunResult.secondaryOutcome;
                        int num3 = extra_.CompareTo(obj_, comp);
                        if (num3 < 0)
                        {
                            return num3;
                        }
                        if (num3 > 0)
                        {
                            return num3;
                        }
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, secondaryValues, npuRunResult.secondaryValues);
                    }
                    return 1;
                }
                if ((NpuRunResult)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Folds the four field hashes in reverse field order, secondaryValues first and
            /// primaryOutcome last. Each step computes constant + (fieldHash + (num &lt;&lt; 6) +
            /// (num &gt;&gt; 2)) in unchecked arithmetic that wraps on overflow. As a result, both
            /// each field's value and its position affect the hash, and the comparer is passed to
            /// every field hash.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    // Starting from num = 0, both shift terms are 0, so after this step num is the
                    // constant plus the hash of secondaryValues. For example, a field hash of 5
                    // gives -1640531522.
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, secondaryValues) + ((int)(((uint)num << 6) + (num >> 2))));
                    num = -1640531527 + (secondaryOutcome.GetHashCode(comp) + ((int)(((uint)num << 6) + (num >> 2))));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, primaryValues) + ((int)(((uint)num << 6) + (num >> 2))));
                    // The final combination, with primaryOutcome's hash, is returned directly
                    // rather than stored.
                    return -1640531527 + (primaryOutcome.GetHashCode(comp) + ((int)(((uint)num << 6) + (num >> 2))));
                }
                return 0;
            }

            [ExcludeFromCodeCoverage]
            public sealed override int GetHashCode()
            {
                // Uses F#'s generic equality comparer, so GetHashCode agrees with the
                // comparer-based hash.
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Short-circuits in field order: primaryOutcome, primaryValues, secondaryOutcome,
            /// secondaryValues. The first mismatch returns false without examining the rest, and
            /// the arrays compare by contents using the supplied comparer.
            /// </summary>
            public bool EqualsWithComparer(NpuRunResult obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        var extra_ = primaryOutcome;
                        var obj_ = obj.primaryOutcome;
                        if (extra_.IsEqualTo(obj_, comp))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, primaryValues, obj.primaryValues))
                            {
                                extra_ = secondaryOutcome;
                                obj_ = obj.secondaryOutcome;
                                if (extra_.IsEqualTo(obj_, comp))
                                {
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, secondaryValues, obj.secondaryValues);
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            /// <summary>
            /// Non-NpuRunResult objects, null included, are unequal; no cast is attempted.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (!(obj is NpuRunResult npuRunResult))
                {
                    return false;
                }
                return EqualsWithComparer(npuRunResult, comp);
            }

            /// <summary>
            /// Same field order as EqualsWithComparer, but it uses the F# ER intrinsics, under
            /// which NaN equals NaN. A result whose value arrays hold NaN therefore still equals
            /// itself.
            /// </summary>
            public bool Equals(NpuRunResult obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (primaryOutcome.Equals(obj.primaryOutcome))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(primaryValues, obj.primaryValues))
                            {
                                if (secondaryOutcome.Equals(obj.secondaryOutcome))
                                {
                                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(secondaryValues, obj.secondaryValues);
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            [ExcludeFromCodeCoverage]
            public sealed override bool Equals(object obj)
            {
                // Type test before delegation, so foreign objects return false.
                if (obj is NpuRunResult npuRunResult)
                {
                    return Equals(npuRunResult);
                }
                return false;
            }
        }
        /// <summary>
        /// Two-case union for numeric precision: Fp32 has tag 0 and Fp16 tag 1, so Fp32 sorts
        /// first. It keeps the same tag-only equality, hash and ordering as the other unions and
        /// forms the third component of the catalog key.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.SumType)]
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class Precision : IEquatable<Precision>, IStructuralEquatable, IComparable<Precision>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Shared instances. RunModels requests Fp32 for the primary OpenVino-branch pair and
            /// Fp16 for the other two pairs.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly Precision Fp32Value = new Precision(0);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly Precision Fp16Value = new Precision(1);

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Precision))]
            [DebuggerNonUserCode]
            internal Precision(int tag)
            {
                _tag = tag;
            }

            /// <summary>
            /// Constants matching the case tags.
            /// </summary>
            public static class Tags
            {
                public const int Fp32 = 0;
                public const int Fp16 = 1;
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Precision Fp32 => Fp32Value;
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsFp32
            {
                [DebuggerNonUserCode]
                get
                {
                    return CaseIndex == 0;
                }
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Precision Fp16 => Fp16Value;
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsFp16
            {
                [DebuggerNonUserCode]
                get
                {
                    return CaseIndex == 1;
                }
            }

            // F# reflection reads the case number from Tag.
            public int Tag => CaseIndex;

            /// <summary>
            /// Source of Tag and of IsFp32 and IsFp16.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int CaseIndex
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag;
                }
            }

            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Precision, string>, Unit, string, string, string>("%+A")).Invoke(this);
            }

            [ExcludeFromCodeCoverage]
            public override string ToString()
            {
                // %+A prints Fp32 or Fp16.
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Precision, string>, Unit, string, string, Precision>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Example: Fp16.CompareTo(Fp32) compares 1 with 0 and returns 1.
            /// </summary>
            public int CompareTo(Precision obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag = _tag;
                        int tag2 = obj._tag;
                        if (tag == tag2)
                        {
                            return 0;
                        }
                        return (tag < tag2) ? (-1) : 1;
                    }
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((Precision)obj);
            }

            /// <summary>
            /// The comparer is unused and the same tag rule applies; an argument of another type
            /// throws InvalidCastException at the cast.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                Precision precision = (Precision)obj;
                if (this != null)
                {
                    if ((Precision)obj != null)
                    {
                        int tag = _tag;
                        int tag2 = precision._tag;
                        if (tag == tag2)
                        {
                            return 0;
                        }
                        return (tag < tag2) ? (-1) : 1;
                    }
                    return 1;
                }
                if ((Precision)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// The hash is the tag, 0 or 1; the comparer is ignored.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return _tag;
                }
                return 0;
            }

            [ExcludeFromCodeCoverage]
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Equal tags mean equal values; a null argument is unequal.
            /// </summary>
            public bool EqualsWithComparer(Precision obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag = _tag;
                        int tag2 = obj._tag;
                        return tag == tag2;
                    }
                    return false;
                }
                return obj == null;
            }

            /// <summary>
            /// Non-Precision objects are unequal without throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (!(obj is Precision precision))
                {
                    return false;
                }
                return EqualsWithComparer(precision, comp);
            }

            public bool Equals(Precision obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag = _tag;
                        int tag2 = obj._tag;
                        return tag == tag2;
                    }
                    return false;
                }
                return obj == null;
            }

            [ExcludeFromCodeCoverage]
            public sealed override bool Equals(object obj)
            {
                if (obj is Precision precision)
                {
                    return Equals(precision);
                }
                return false;
            }
        }
    }
}
