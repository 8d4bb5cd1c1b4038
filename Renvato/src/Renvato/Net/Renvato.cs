namespace Renvato.Net{public static partial class SpeedCFTest
{public sealed partial class PacketLossResult : global::System.IEquatable<PacketLossResult>, global::System.Collections.IStructuralEquatable, global::System.IComparable<PacketLossResult>, global::System.IComparable, global::System.Collections.IStructuralComparable
{public override string ToString()
{return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<PacketLossResult, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<PacketLossResult, string>, global::Microsoft.FSharp.Core.Unit, string, string, PacketLossResult>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);}public int CompareTo(PacketLossResult obj)
{if (this is object)
{if (obj is null)
{return 1;}else
{return CompareLossResults(this, obj, null);}}else
{if (obj is null)
{return 0;}else
{return -1;}}
}public int CompareTo(object obj)
{return CompareTo((PacketLossResult)obj);}public int CompareTo(object obj, global::System.Collections.IComparer comp)
{var obj2 = (PacketLossResult)obj;if (this is object)
{if (obj2 is null)
{return 1;}else
{return CompareLossResultsWith(comp, this, obj2, null);}}else
{if (obj2 is null)
{return 0;}else
{return -1;}}
}public int GetHashCode(global::System.Collections.IEqualityComparer comp)
{if (this is object)
{var num = 0;num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<int[]>(comp, SamplesValue) + ((num << 6) + (num >> 2)));num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, LossRateValue) + ((num << 6) + (num >> 2)));num = -1640531527 + (this.LostCountValue + ((num << 6) + (num >> 2)));num = -1640531527 + (this.SentCountValue + ((num << 6) + (num >> 2)));return num;}else
{return 0;}
}public sealed override int GetHashCode()
{return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);}public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
{var pacs = obj as PacketLossResult;if (pacs is object)
{return Equals(pacs, comp);}else
{return false;}
}public bool Equals(PacketLossResult obj, global::System.Collections.IEqualityComparer comp)
{if (this is object)
{if (obj is object)
{if ((this.SentCountValue == obj.SentCountValue) && (this.LostCountValue == obj.LostCountValue) && (this.LossRateValue == obj.LossRateValue))
{return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<int[]>(comp, SamplesValue, obj.SamplesValue);}else
{return false;}}else
{return false;}}else
{return !(obj is object);}
}public bool Equals(PacketLossResult obj)
{if (this is object)
{if (obj is object)
{if ((this.SentCountValue == obj.SentCountValue) && (this.LostCountValue == obj.LostCountValue) && ((this.LossRateValue == obj.LossRateValue) || (double.IsNaN(this.LossRateValue) && double.IsNaN(obj.LossRateValue))))
{return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<int[]>(SamplesValue, obj.SamplesValue);}else
{return false;}}else
{return false;}}else
{return !(obj is object);}
}public sealed override bool Equals(object obj)
{var pacs = obj as PacketLossResult;if (pacs is object)
{return Equals(pacs);}else
{return false;}
}}[global::System.Serializable, global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]public sealed class SpeedCFResult : global::System.IEquatable<SpeedCFResult>, global::System.Collections.IStructuralEquatable, global::System.IComparable<SpeedCFResult>, global::System.IComparable, global::System.Collections.IStructuralComparable
{[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]internal readonly global::Microsoft.FSharp.Core.FSharpOption<CfMeta> MetaValue;[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]internal readonly LatencySummary FirstLatencyValue;[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]internal readonly ThroughputSummary FirstThroughputValue;[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]internal readonly LatencySummary SecondLatencyValue;[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]internal readonly ThroughputSummary SecondThroughputValue;[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]internal readonly LatencySummary ThirdLatencyValue;[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SpeedCFResult))]public SpeedCFResult(global::Microsoft.FSharp.Core.FSharpOption<CfMeta> meta, LatencySummary firstLatency, ThroughputSummary firstThroughput, LatencySummary secondLatency, ThroughputSummary secondThroughput, LatencySummary thirdLatency)
{this.MetaValue = meta;this.FirstLatencyValue = firstLatency;this.FirstThroughputValue = firstThroughput;this.SecondLatencyValue = secondLatency;this.SecondThroughputValue = secondThroughput;this.ThirdLatencyValue = thirdLatency;}[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]public global::Microsoft.FSharp.Core.FSharpOption<CfMeta> Meta{[global::System.Diagnostics.DebuggerNonUserCode]get
{return this.MetaValue;}}[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]public LatencySummary FirstLatency{[global::System.Diagnostics.DebuggerNonUserCode]get
{return this.FirstLatencyValue;}}[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]public ThroughputSummary FirstThroughput{[global::System.Diagnostics.DebuggerNonUserCode]get
{return this.FirstThroughputValue;}}[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]public LatencySummary SecondLatency{[global::System.Diagnostics.DebuggerNonUserCode]get
{return SecondLatencyValue;}}[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]public ThroughputSummary SecondThroughput{[global::System.Diagnostics.DebuggerNonUserCode]get
{return SecondThroughputValue;}}[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]public LatencySummary ThirdLatency{[global::System.Diagnostics.DebuggerNonUserCode]get
{return ThirdLatencyValue;}}public override string ToString()
{return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<SpeedCFResult, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<SpeedCFResult, string>, global::Microsoft.FSharp.Core.Unit, string, string, SpeedCFResult>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);}public int CompareTo(SpeedCFResult obj)
{if (this is object)
{if (obj is object)
{var comp = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;var num = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<CfMeta>>(comp, MetaValue, obj.MetaValue);if (num < 0)
{return num;}else
{if (num > 0)
{return num;}else
{comp = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;num = this.FirstLatencyValue.CompareTo(obj.FirstLatencyValue, comp);if (num < 0)
{return num;}else
{if (num > 0)
{return num;}else
{comp = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;num = this.FirstThroughputValue.CompareTo(obj.FirstThroughputValue, comp);if (num < 0)
{return num;}else
{if (num > 0)
{return num;}else
{comp = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;num = this.SecondLatencyValue.CompareTo(obj.SecondLatencyValue, comp);if (num < 0)
{return num;}else
{if (num > 0)
{return num;}else
{comp = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;num = this.SecondThroughputValue.CompareTo(obj.SecondThroughputValue, comp);if (num < 0)
{return num;}else
{if (num > 0)
{return num;}else
{comp = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;return this.ThirdLatencyValue.CompareTo(obj.ThirdLatencyValue, comp);}}}}}}}}}}}else
{return 1;}}else
{if (obj is null)
{return 0;}else
{return -1;}}
}public int CompareTo(object obj)
{return CompareTo((SpeedCFResult)obj);}public int CompareTo(object obj, global::System.Collections.IComparer comp)
{var obj2 = (SpeedCFResult)obj;if (this is object)
{if (obj2 is object)
{var num = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<CfMeta>>(comp, MetaValue, obj2.MetaValue);if (num < 0)
{return num;}else
{if (num > 0)
{return num;}else
{num = this.FirstLatencyValue.CompareTo(obj2.FirstLatencyValue, comp);if (num < 0)
{return num;}else
{if (num > 0)
{return num;}else
{num = this.FirstThroughputValue.CompareTo(obj2.FirstThroughputValue, comp);if (num < 0)
{return num;}else
{if (num > 0)
{return num;}else
{num = this.SecondLatencyValue.CompareTo(obj2.SecondLatencyValue, comp);if (num < 0)
{return num;}else
{if (num > 0)
{return num;}else
{num = this.SecondThroughputValue.CompareTo(obj2.SecondThroughputValue, comp);if (num < 0)
{return num;}else
{if (num > 0)
{return num;}else
{return this.ThirdLatencyValue.CompareTo(obj2.ThirdLatencyValue, comp);}}}}}}}}}}}else
{return 1;}}else
{if (obj2 is null)
{return 0;}else
{return -1;}}
}public int GetHashCode(global::System.Collections.IEqualityComparer comp)
{if (this is object)
{var num = 0;num = -1640531527 + (this.ThirdLatencyValue.GetHashCode(comp) + ((num << 6) + (num >> 2)));num = -1640531527 + (this.SecondThroughputValue.GetHashCode(comp) + ((num << 6) + (num >> 2)));num = -1640531527 + (this.SecondLatencyValue.GetHashCode(comp) + ((num << 6) + (num >> 2)));num = -1640531527 + (this.FirstThroughputValue.GetHashCode(comp) + ((num << 6) + (num >> 2)));num = -1640531527 + (this.FirstLatencyValue.GetHashCode(comp) + ((num << 6) + (num >> 2)));num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<CfMeta>>(comp, MetaValue) + ((num << 6) + (num >> 2)));return num;}else
{return 0;}
}public sealed override int GetHashCode()
{return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);}public bool EqualsWithComparer(SpeedCFResult obj, global::System.Collections.IEqualityComparer comp)
{if (this is object)
{if (obj is object)
{if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<CfMeta>>(comp, this.MetaValue, obj.MetaValue) && this.FirstLatencyValue.Equals(obj.FirstLatencyValue, comp) && this.FirstThroughputValue.Equals(obj.FirstThroughputValue, comp) && this.SecondLatencyValue.Equals(obj.SecondLatencyValue, comp) && this.SecondThroughputValue.Equals(obj.SecondThroughputValue, comp))
{return this.ThirdLatencyValue.Equals(obj.ThirdLatencyValue, comp);}else
{return false;}}else
{return false;}}else
{return !(obj is object);}
}public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
{var obj2 = obj as SpeedCFResult;if (obj2 is object)
{return EqualsWithComparer(obj2, comp);}else
{return false;}
}public bool Equals(SpeedCFResult obj)
{if (this is object)
{if (obj is object)
{if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<CfMeta>>(this.MetaValue, obj.MetaValue) && this.FirstLatencyValue.Equals(obj.FirstLatencyValue) && this.FirstThroughputValue.Equals(obj.FirstThroughputValue) && this.SecondLatencyValue.Equals(obj.SecondLatencyValue) && this.SecondThroughputValue.Equals(obj.SecondThroughputValue))
{return this.ThirdLatencyValue.Equals(obj.ThirdLatencyValue);}else
{return false;}}else
{return false;}}else
{return !(obj is object);}
}public sealed override bool Equals(object obj)
{var obj2 = obj as SpeedCFResult;if (obj2 is object)
{return Equals(obj2);}else
{return false;}
}}[global::System.Serializable, global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]public sealed class ThroughputSample : global::System.IEquatable<ThroughputSample>, global::System.Collections.IStructuralEquatable, global::System.IComparable<ThroughputSample>, global::System.IComparable, global::System.Collections.IStructuralComparable
{[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]internal readonly global::System.TimeSpan ElapsedValue;[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]internal readonly long ByteCountValue;[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ThroughputSample))]public ThroughputSample(global::System.TimeSpan elapsed, long byteCount)
{this.ElapsedValue = elapsed;this.ByteCountValue = byteCount;}[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]public global::System.TimeSpan Elapsed{[global::System.Diagnostics.DebuggerNonUserCode]get
{return this.ElapsedValue;}}[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]public long ByteCount{[global::System.Diagnostics.DebuggerNonUserCode]get
{return this.ByteCountValue;}}public override string ToString()
{return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<ThroughputSample, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<ThroughputSample, string>, global::Microsoft.FSharp.Core.Unit, string, string, ThroughputSample>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);}public int CompareTo(ThroughputSample obj)
{if (this is object)
{if (obj is object)
{var comp = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;var len = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::System.TimeSpan>(comp, ElapsedValue, obj.ElapsedValue);if (len < 0)
{return len;}else
{if (len > 0)
{return len;}else
{var recName = this.ByteCountValue;var recName2 = obj.ByteCountValue;if (recName < recName2)
{return -1;}else
{if (recName > recName2)
{return 1;}else
{return 0;}}}}}else
{return 1;}}else
{if (obj is null)
{return 0;}else
{return -1;}}
}public int CompareTo(object obj)
{return CompareTo((ThroughputSample)obj);}public int CompareTo(object obj, global::System.Collections.IComparer comp)
{var obj2 = (ThroughputSample)obj;if (this is object)
{if (obj2 is object)
{var num = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::System.TimeSpan>(comp, ElapsedValue, obj2.ElapsedValue);if (num < 0)
{return num;}else
{if (num > 0)
{return num;}else
{var recName = this.ByteCountValue;var recName2 = obj2.ByteCountValue;if (recName < recName2)
{return -1;}else
{if (recName > recName2)
{return 1;}else
{return 0;}}}}}else
{return 1;}}else
{if (obj2 is null)
{return 0;}else
{return -1;}}
}public int GetHashCode(global::System.Collections.IEqualityComparer comp)
{if (this is object)
{var num = 0;num = -1640531527 + ((int)(this.ByteCountValue ^ (this.ByteCountValue >> 32)) + ((num << 6) + (num >> 2)));num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::System.TimeSpan>(comp, ElapsedValue) + ((num << 6) + (num >> 2)));return num;}else
{return 0;}
}public sealed override int GetHashCode()
{return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);}public bool EqualsWithComparer(ThroughputSample obj, global::System.Collections.IEqualityComparer comp)
{if (this is object)
{if (obj is object)
{if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::System.TimeSpan>(comp, ElapsedValue, obj.ElapsedValue))
{return this.ByteCountValue == obj.ByteCountValue;}else
{return false;}}else
{return false;}}else
{return !(obj is object);}
}public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
{var obj2 = obj as ThroughputSample;if (obj2 is object)
{var t = this;return t.EqualsWithComparer(obj2, comp);}else
{return false;}
}public bool Equals(ThroughputSample obj)
{if (this is object)
{if (obj is object)
{if(global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::System.TimeSpan>(this.ElapsedValue, obj.ElapsedValue))
{return this.ByteCountValue == obj.ByteCountValue;}else
{return false;}}else
{return false;}}else
{return !(obj is object);}
}public sealed override bool Equals(object obj)
{var obj2 = obj as ThroughputSample;if (obj2 is object)
{return Equals(obj2);}else
{return false;}
}}[global::System.Serializable, global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]public sealed partial class ThroughputSummary : global::System.IEquatable<ThroughputSummary>, global::System.Collections.IStructuralEquatable, global::System.IComparable<ThroughputSummary>, global::System.IComparable, global::System.Collections.IStructuralComparable
{[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]internal readonly long BytesValue;[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]internal readonly long DurationMsValue;[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]internal readonly double MbpsValue;[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]internal readonly long WindowStartMsValue;[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]internal readonly long WindowEndMsValue;[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]internal readonly bool StalledValue;[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]internal readonly int ConcurrencyValue;[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]internal readonly ByteTimePair<long, long>[] CumulativeSamplesValue;[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ThroughputSummary))]public ThroughputSummary(long bytes, long durationMs, double mbps, long windowStartMs, long windowEndMs, bool stalled, int concurrency, ByteTimePair<long, long>[] cumulativeSamples)
{this.BytesValue = bytes;this.DurationMsValue = durationMs;this.MbpsValue = mbps;this.WindowStartMsValue = windowStartMs;this.WindowEndMsValue = windowEndMs;this.StalledValue = stalled;this.ConcurrencyValue = concurrency;this.CumulativeSamplesValue = cumulativeSamples;}[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]public long Bytes{[global::System.Diagnostics.DebuggerNonUserCode]get
{return this.BytesValue;}}[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]public long DurationMs{[global::System.Diagnostics.DebuggerNonUserCode]get
{return this.DurationMsValue;}}[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]public double Mbps{[global::System.Diagnostics.DebuggerNonUserCode]get
{return this.MbpsValue;}}[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]public long WindowStartMs{[global::System.Diagnostics.DebuggerNonUserCode]get
{return this.WindowStartMsValue;}}[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]public long WindowEndMs{[global::System.Diagnostics.DebuggerNonUserCode]get
{return this.WindowEndMsValue;}}[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]public bool Stalled{[global::System.Diagnostics.DebuggerNonUserCode]get
{return this.StalledValue;}}[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]public int Concurrency{[global::System.Diagnostics.DebuggerNonUserCode]get
{return this.ConcurrencyValue;}}[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]public ByteTimePair<long, long>[] CumulativeSamples{[global::System.Diagnostics.DebuggerNonUserCode]get
{return this.CumulativeSamplesValue;}}}}}
