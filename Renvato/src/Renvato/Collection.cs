/*
 * Runs a paged collection of power-transition data and reports the outcome. A run reads the clock,
 * a fingerprint and saved per-source cursors, then loops: it fetches a page from the provider,
 * maps its transitions to cache records for the records callback, updates source statuses and
 * cursors, and decides whether to fetch again. Per-run dictionaries and mutable refs are shared by
 * small async function objects chained with F# Async Bind, so each step sees what earlier steps
 * wrote. The run ends in a CollectionResult of loaded records, name-sorted statuses, warnings and
 * stale/partial flags; an exception while paging yields a stale, partial result instead.
 */
using System;

namespace Renvato
{
[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Module)]
public static partial class Collection
{
	/// <summary>
	/// Runs once, before Collection's static members are first used, and sets
	/// CollectionDefaults.CollectionCounter to zero.
	/// </summary>
	static Collection()
	{
		CollectionDefaults.CollectionCounter = 0;
		int _ = CollectionDefaults.CollectionCounter;
	}

	/// <summary>
	/// A closed set of three run triggers, Scheduled, Manual and Startup, told apart only by the
	/// integer _tag (0, 1 and 2). Each case is a single shared instance created when the type
	/// loads, so code normally reaches a case through the static properties. Equality, hashing and
	/// ordering all go through the tag, so a second instance built with the internal constructor
	/// and the same tag still compares equal to the shared one.
	/// </summary>
	[Serializable]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
	[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
	[System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
	public sealed class CollectionReason : IEquatable<CollectionReason>, System.Collections.IStructuralEquatable, IComparable<CollectionReason>, IComparable, System.Collections.IStructuralComparable
	{
		/// <summary>
		/// The case number. It drives Tag, the Is* tests, equality, hashing and ordering, and it is
		/// set only in the constructor.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		internal readonly int _tag;

		/// <summary>
		/// The shared case instances with tags 0, 1 and 2. The public Scheduled, Manual and Startup
		/// properties return these, so repeated reads give the same reference.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		internal static readonly CollectionReason ScheduledValue = new CollectionReason(0);

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		internal static readonly CollectionReason ManualValue = new CollectionReason(1);

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		internal static readonly CollectionReason StartupValue = new CollectionReason(2);

		/// <summary>
		/// Stores the tag with no range check. A tag outside 0..2 gives an instance for which every
		/// Is* test is false, yet it still compares and hashes by that number.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Renvato.Collection.CollectionReason))]
		internal CollectionReason(int tag)
		{
			_tag = tag;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static CollectionReason Scheduled
		{
			[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
			[System.Diagnostics.DebuggerNonUserCode]
			get { return ScheduledValue; }
		}
		/// <summary>
		/// Each Is* test compares Tag with its case number, so it holds for any instance with that
		/// tag, not only for the shared one.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool IsScheduled
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get { return Tag == 0; }
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static CollectionReason Manual
		{
			[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
			[System.Diagnostics.DebuggerNonUserCode]
			get { return ManualValue; }
		}
		[System.Diagnostics.DebuggerNonUserCode]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool IsManual
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get { return Tag == 1; }
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static CollectionReason Startup
		{
			[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
			[System.Diagnostics.DebuggerNonUserCode]
			get { return StartupValue; }
		}
		[System.Diagnostics.DebuggerNonUserCode]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool IsStartup
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get { return Tag == 2; }
		}

		/// <summary>
		/// Exposes the raw case number. Ordering uses it directly, so Scheduled sorts before
		/// Manual, and Manual before Startup.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public int Tag
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get { return _tag; }
		}

		/// <summary>
		/// Text the debugger shows for this value. On every call the format string is fetched
		/// through ResourceDecoder.LookupString, turned into an F# printf format that takes one
		/// CollectionReason, and applied to this instance.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.Runtime.CompilerServices.SpecialName]
		internal object __DebugDisplay()
		{
			return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<global::Renvato.Collection.CollectionReason, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<global::Renvato.Collection.CollectionReason, string>, Microsoft.FSharp.Core.Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
		}

		/// <summary>
		/// Formats this value with a printf format whose text comes from
		/// ResourceDecoder.LookupString at call time. The lookup key is the same one the ToString
		/// overrides of CollectionResult and Dependencies use, and it differs from the key for the
		/// debugger text above.
		/// </summary>
		public override string ToString()
		{
			return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<global::Renvato.Collection.CollectionReason, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<global::Renvato.Collection.CollectionReason, string>, Microsoft.FSharp.Core.Unit, string, string, global::Renvato.Collection.CollectionReason>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
		}

		/// <summary>
		/// Orders by tag, with null sorting first: two nulls give 0, a null left side gives -1 and
		/// a null argument gives 1. Otherwise equal tags give 0 and different tags give their
		/// difference. For example, Scheduled against Startup yields 0 - 2 = -2, and Startup
		/// against Manual yields 2 - 1 = 1. Callers should rely only on the sign.
		/// </summary>
		public int CompareTo(CollectionReason obj)
		{
			if (this == null)
			{
				if (obj == null)
				{
					return 0;
				}
				else
				{
					return -1;
				}
			}
			else
			{
				if (obj == null)
				{
					return 1;
				}
				else
				{
					int tag = _tag;
					int tag2 = obj._tag;
					if (tag == tag2)
					{
						return 0;
					}
					else
					{
						return tag - tag2;
					}
				}
			}
		}

		/// <summary>
		/// Casts before comparing. A non-null argument of another type throws InvalidCastException,
		/// while a null argument casts to null and yields 1.
		/// </summary>
		public int CompareTo(object obj)
		{
			return CompareTo((CollectionReason)obj);
		}

		/// <summary>
		/// Gives the same ordering as the typed CompareTo. The comparer argument is never
		/// consulted, because only the integer tags are compared. The cast throws
		/// InvalidCastException for foreign types, as above.
		/// </summary>
		public int CompareTo(object obj, System.Collections.IComparer comp)
		{
			CollectionReason obj2 = (CollectionReason)obj;
			if (this == null)
			{
				if (obj2 == null)
				{
					return 0;
				}
				else
				{
					return -1;
				}
			}
			else
			{
				if (obj2 == null)
				{
					return 1;
				}
				else
				{
					int tag = _tag;
					int tag2 = obj2._tag;
					if (tag == tag2)
					{
						return 0;
					}
					else
					{
						return tag - tag2;
					}
				}
			}
		}

		/// <summary>
		/// Returns the tag itself, so the hashes are 0, 1 and 2 for Scheduled, Manual and Startup.
		/// The comparer is not used. This agrees with equality, which also looks only at the tag.
		/// </summary>
		public int GetHashCode(System.Collections.IEqualityComparer comp)
		{
			if (this == null)
			{
				return 0;
			}
			else
			{
				return _tag;
			}
		}

		/// <summary>
		/// Delegates to the comparer overload with the F# generic equality comparer, so both hash
		/// paths return the same value.
		/// </summary>
		public override sealed int GetHashCode()
		{
			return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
		}

		/// <summary>
		/// Two values are equal exactly when their tags match, and a null argument gives false. The
		/// comparer is accepted for the structural-equality interface, but the tag comparison
		/// ignores it.
		/// </summary>
		public bool EqualsWithComparer(CollectionReason obj, System.Collections.IEqualityComparer comp)
		{
			if (this == null)
			{
				return (obj == null);
			}
			else
			{
				if (obj == null)
				{
					return false;
				}
				else
				{
					int tag = _tag;
					int tag2 = obj._tag;
					return tag == tag2;
				}
			}
		}

		/// <summary>
		/// Anything that is not a CollectionReason, null included, counts as unequal. Otherwise the
		/// tag comparison decides.
		/// </summary>
		public bool Equals(object obj, System.Collections.IEqualityComparer comp)
		{
			CollectionReason _this = this;
			var obj2 = obj as CollectionReason;
			if (obj2 != null)
			{
				return _this.EqualsWithComparer(obj2, comp);
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Typed equality. It routes through the comparer overload with the structural equality
		/// comparer, which the tag test ignores, so the result is plain tag equality.
		/// </summary>
		public bool Equals(CollectionReason obj)
		{
			return EqualsWithComparer(obj, System.Collections.StructuralComparisons.StructuralEqualityComparer);
		}

		/// <summary>
		/// Object equality by the same rule: arguments that are not CollectionReason are unequal,
		/// and the rest compare by tag. This stays consistent with GetHashCode, which returns the
		/// tag.
		/// </summary>
		public override sealed bool Equals(object obj)
		{
			var obj2 = obj as CollectionReason;
			if (obj2 != null)
			{
				return Equals(obj2);
			}
			else
			{
				return false;
			}
		}
	}

	/// <summary>
	/// Immutable outcome of one collection run: the records the loader returned, the source
	/// statuses, the warnings and two flags. Equality, hashing and ordering are structural over all
	/// five fields in declaration order. Two results whose arrays match element by element are
	/// therefore equal even when they hold different array instances.
	/// </summary>
	[Serializable]
	[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
	public sealed class CollectionResult : IEquatable<CollectionResult>, System.Collections.IStructuralEquatable, IComparable<CollectionResult>, IComparable, System.Collections.IStructuralComparable
	{
		/// <summary>
		/// Whatever the records loader returned when the result was built. The array is held by
		/// reference.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		internal PowerTransitionCache.PowerTransitionRecord[] records;

		/// <summary>
		/// Built from the run's status map, which ProcessSourceStatus keys by source name and
		/// overwrites on each report. The statuses are sorted by name, so there is one entry per
		/// name, with the latest status for it.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		internal CollectionTypes.PowerTransitionSourceStatus[] statuses2;

		/// <summary>
		/// Warning texts in the order they were added during the run. A run that goes through the
		/// failure path ends with one more warning, built from the exception message.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		internal string[] warnings2;

		/// <summary>
		/// Set when ProcessPage received no page, and also set by the failure path in
		/// BuildFailedResult.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		internal bool stale2;

		/// <summary>
		/// Set by several steps: the page's hasMore in ProcessPage, an oversized or missing page, a
		/// source reset, CheckResetStatuses, a stalled cursor in UpdateKeepPaging, the record cap
		/// in CheckParentLimit, and the failure path. Each of these steps only ever sets it to
		/// true, so it is never cleared during a run.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		internal bool partial2;

		/// <summary>
		/// Stores the arrays as given, without copying them or checking for null. A caller that
		/// later changes one of these arrays also changes this result's equality, hash and
		/// ordering.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Renvato.Collection.CollectionResult))]
		public CollectionResult(PowerTransitionCache.PowerTransitionRecord[] records, CollectionTypes.PowerTransitionSourceStatus[] sources, string[] warnings, bool stale, bool @partial)
		{
			this.records = records;
			statuses2 = sources;
			warnings2 = warnings;
			stale2 = stale;
			partial2 = @partial;
		}

		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
		public PowerTransitionCache.PowerTransitionRecord[] Records
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get { return records; }
		}

		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
		public CollectionTypes.PowerTransitionSourceStatus[] Statuses
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get { return statuses2; }
		}

		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
		public string[] Warnings
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get { return warnings2; }
		}

		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
		public bool Stale
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get { return stale2; }
		}

		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
		public bool Partial
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get { return partial2; }
		}

		/// <summary>
		/// Formats this value through a printf format whose text is looked up through
		/// ResourceDecoder at call time, using the same key as CollectionReason.ToString.
		/// </summary>
		public override string ToString()
		{
			return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<global::Renvato.Collection.CollectionResult, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<global::Renvato.Collection.CollectionResult, string>, Microsoft.FSharp.Core.Unit, string, string, global::Renvato.Collection.CollectionResult>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
		}

		/// <summary>
		/// Null sorts first, as in CollectionReason. For two non-null results, CompareResults
		/// orders them field by field. Example: results equal in records, statuses and warnings,
		/// but with stale false against stale true, give -1.
		/// </summary>
		public int CompareTo(CollectionResult obj)
		{
			if (this == null)
			{
				if (obj == null)
				{
					return 0;
				}
				else
				{
					return -1;
				}
			}
			else
			{
				if (obj == null)
				{
					return 1;
				}
				else
				{
					return global::Renvato.Collection.CompareResults(this, obj, null);
				}
			}
		}

		public int CompareTo(object obj)
		{
			return CompareTo((CollectionResult)obj);
		}

		/// <summary>
		/// Uses the same null handling, but the array comparisons go through the supplied comparer
		/// via CompareResultsWith. An argument that is not a CollectionResult throws
		/// InvalidCastException at the cast.
		/// </summary>
		public int CompareTo(object obj, System.Collections.IComparer comp)
		{
			var obj2 = (CollectionResult)obj;
			if (this == null)
			{
				if (obj2 == null)
				{
					return 0;
				}
				else
				{
					return -1;
				}
			}
			else
			{
				if (obj2 == null)
				{
					return 1;
				}
				else
				{
					return global::Renvato.Collection.CompareResultsWith(comp, this, obj2, null);
				}
			}
		}

		/// <summary>
		/// Mixes the five fields in reverse declaration order: partial, stale, warnings, statuses,
		/// then records. Each step computes num = -1640531527 + (fieldHash + (num &lt;&lt; 6) +
		/// (num &gt;&gt; 2)), with int wraparound. Array hashes come from F# generic hashing with
		/// the given comparer, so arrays with equal contents give equal hashes, which keeps hashing
		/// in line with the structural equality below.
		/// </summary>
		public int GetHashCode(System.Collections.IEqualityComparer comp)
		{
			if (this == null)
			{
				return 0;
			}
			else
			{
				int num = 0;
				// The first step starts from num = 0, so the shifts add nothing. With partial true
				// it yields -1640531527 + 1 = -1640531526, and with partial false it yields
				// -1640531527.
				num = -1640531527 + ((partial2 ? 1 : 0) + ((num << 6) + (num >> 2)));
				num = -1640531527 + ((stale2 ? 1 : 0) + ((num << 6) + (num >> 2)));
				num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string[]>(comp, warnings2) + ((num << 6) + (num >> 2)));
				num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<CollectionTypes.PowerTransitionSourceStatus[]>(comp, statuses2) + ((num << 6) + (num >> 2)));
				num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<PowerTransitionCache.PowerTransitionRecord[]>(comp, records) + ((num << 6) + (num >> 2)));
				return num;
			}
		}

		/// <summary>
		/// Uses the F# generic equality comparer, so it hashes the same way as the comparer-based
		/// path.
		/// </summary>
		public override sealed int GetHashCode()
		{
			return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
		}

		/// <summary>
		/// Compares records, statuses and warnings with F# generic equality through the comparer,
		/// then stale, then partial, and stops at the first difference. A null argument gives
		/// false.
		/// </summary>
		public bool EqualsWithComparer(CollectionResult obj, System.Collections.IEqualityComparer comp)
		{
			if (this == null)
			{
				return (obj == null);
			}
			else
			{
				if (obj == null)
				{
					return false;
				}
				else
				{
					if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<PowerTransitionCache.PowerTransitionRecord[]>(comp, records, obj.records))
					{
						if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<CollectionTypes.PowerTransitionSourceStatus[]>(comp, statuses2, obj.statuses2))
						{
							if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string[]>(comp, warnings2, obj.warnings2))
							{
								if (stale2 == obj.stale2)
								{
									return partial2 == obj.partial2;
								}
								else
								{
									return false;
								}
							}
							else
							{
								return false;
							}
						}
						else
						{
							return false;
						}
					}
					else
					{
						return false;
					}
				}
			}
		}

		/// <summary>
		/// Arguments that are not CollectionResult, null included, are unequal. The rest go through
		/// the field-by-field comparer test.
		/// </summary>
		public bool Equals(object obj, System.Collections.IEqualityComparer comp)
		{
			CollectionResult _this = this;
			var obj2 = obj as CollectionResult;
			if (obj2 != null)
			{
				return _this.EqualsWithComparer(obj2, comp);
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Checks the fields in the same order as the comparer overload, but uses F# ER equality,
		/// under which a floating-point NaN equals itself. Arrays compare by length and elements,
		/// so two distinct but identical arrays count as equal.
		/// </summary>
		public bool Equals(CollectionResult obj)
		{
			if (this == null)
			{
				return (obj == null);
			}
			else
			{
				if (obj == null)
				{
					return false;
				}
				else
				{
					if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<PowerTransitionCache.PowerTransitionRecord[]>(records, obj.records))
					{
						if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<CollectionTypes.PowerTransitionSourceStatus[]>(statuses2, obj.statuses2))
						{
							if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string[]>(warnings2, obj.warnings2))
							{
								if (stale2 == obj.stale2)
								{
									return partial2 == obj.partial2;
								}
								else
								{
									return false;
								}
							}
							else
							{
								return false;
							}
						}
						else
						{
							return false;
						}
					}
					else
					{
						return false;
					}
				}
			}
		}

		/// <summary>
		/// Object equality delegates to the typed Equals for CollectionResult arguments and is
		/// false otherwise. It agrees with GetHashCode because both are structural over the same
		/// five fields.
		/// </summary>
		public override sealed bool Equals(object obj)
		{
			var obj2 = obj as CollectionResult;
			if (obj2 != null)
			{
				return Equals(obj2);
			}
			else
			{
				return false;
			}
		}
	}

	[Serializable]
	[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
	public sealed partial class Coordinator
	{
		/// <summary>
		/// The dependency bundle a run reads from start to finish: the provider for pages, the
		/// clock for setup readings, and the fingerprint, record, cursor and reset callbacks.
		/// </summary>
		internal Collection.Dependencies deps;

		internal object syncRoot;

		/// <summary>
		/// Optional TimeSpan, None (null) until it is set. It has the same type as the clock's
		/// MonotonicNow readings.
		/// </summary>
		internal Microsoft.FSharp.Core.FSharpOption<System.TimeSpan> lastScanStarted;

		/// <summary>
		/// Optional last CollectionResult, None (null) until it is set. Its element type matches
		/// what CompleteRun hands to KeepRunResult.
		/// </summary>
		internal Microsoft.FSharp.Core.FSharpOption<Collection.CollectionResult> lastResult;

		/// <summary>
		/// Optional pair of a Guid and a Task&lt;CollectionResult&gt;, None (null) when empty.
		/// CompleteRun, FailRun and CancelRun each pass a Guid token of this type to
		/// ClearRunInFlight, and AwaitTaskThunk turns such a task back into an async.
		/// </summary>
		internal Microsoft.FSharp.Core.FSharpOption<System.Tuple<Guid, System.Threading.Tasks.Task<CollectionResult>>> inFlight;

		/// <summary>
		/// Returns a delayed async, so nothing runs until it is started. Each start creates a fresh
		/// SetupCollection run, with new clock readings, a new fingerprint, freshly loaded cursors
		/// and zeroed counters. The force flag travels unchanged as effectiveForce into
		/// RunCollection and PagingLoopBody.
		/// </summary>
		[Microsoft.FSharp.Core.CompilationArgumentCounts(new[] { 1, 1 })]
		internal Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult> CollectDeferred(Collection.CollectionReason reason, bool force)
		{
			return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<CollectionResult>(new Collection.SetupCollection(this, reason, force));
		}
	}

	/// <summary>
	/// Record of the eight collaborators a run uses: the page provider, the clock, and F# functions
	/// that supply the fingerprint, load and save records, load and save cursors as (source,
	/// cursor) pairs, and reset one source. CoordinatorFactory builds the default set.
	/// </summary>
	[Serializable]
	[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
	public sealed class Dependencies
	{
		/// <summary>
		/// Supplies pages; CollectFromProvider calls Collect with each request.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		internal Collection.IPowerTransitionProvider provider;

		/// <summary>
		/// Gives UtcNow and MonotonicNow when a run is set up. Its AwaitWithTimeout wraps page work
		/// in a timeout that yields an optional page.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		internal Collection.ICollectionClock clock;

		/// <summary>
		/// Called once per run, in SetupCollection. The string it returns is passed to
		/// Mapping.ToCacheRecord for every transition that run accepts.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		internal Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, string> fingerprintSource;

		/// <summary>
		/// Called by BuildResult and BuildFailedResult to fill CollectionResult.Records.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		internal Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, PowerTransitionCache.PowerTransitionRecord[]> recordsLoader;

		/// <summary>
		/// Called once per accepted page with that page's records. Its int result is not read by
		/// ProcessPage.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		internal Microsoft.FSharp.Core.FSharpFunc<PowerTransitionCache.PowerTransitionRecord[], int> recordsSaver;

		/// <summary>
		/// Called once at run start. When several pairs share a source, later pairs overwrite
		/// earlier ones in the run's cursor map.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		internal Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, System.Tuple<string, string>[]> cursorsLoader;

		/// <summary>
		/// Called at most once per accepted page, with only the (source, cursor) pairs whose value
		/// changed on that page.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		internal Microsoft.FSharp.Core.FSharpFunc<System.Tuple<string, string>[], Microsoft.FSharp.Core.Unit> cursorsSaver;

		/// <summary>
		/// Called with a source name the first time in a run that the source reports the reset
		/// path.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		internal Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit> sourceResetter;

		/// <summary>
		/// Stores all eight references as given. None of them is null-checked, so a missing
		/// callback fails only when a run reaches it.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Renvato.Collection.Dependencies))]
		public Dependencies(Collection.IPowerTransitionProvider provider, Collection.ICollectionClock clock, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, string> fingerprintSource, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, PowerTransitionCache.PowerTransitionRecord[]> recordsLoader, Microsoft.FSharp.Core.FSharpFunc<PowerTransitionCache.PowerTransitionRecord[], int> recordsSaver, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, System.Tuple<string, string>[]> cursorsLoader, Microsoft.FSharp.Core.FSharpFunc<System.Tuple<string, string>[], Microsoft.FSharp.Core.Unit> cursorsSaver, Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit> sourceResetter)
		{
			this.provider = provider;
			this.clock = clock;
			this.fingerprintSource = fingerprintSource;
			this.recordsLoader = recordsLoader;
			this.recordsSaver = recordsSaver;
			this.cursorsLoader = cursorsLoader;
			this.cursorsSaver = cursorsSaver;
			this.sourceResetter = sourceResetter;
		}

		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
		public Collection.IPowerTransitionProvider Provider
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get { return provider; }
		}

		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
		public Collection.ICollectionClock Clock
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get { return clock; }
		}

		/// <summary>
		/// The property names differ from the field names: Fingerprint returns fingerprintSource,
		/// and LoadRecords, SaveRecords, LoadCursors, SaveCursors and ResetSource return the
		/// matching loader, saver and resetter fields.
		/// </summary>
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
		public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, string> Fingerprint
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get { return fingerprintSource; }
		}

		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
		public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, PowerTransitionCache.PowerTransitionRecord[]> LoadRecords
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get { return recordsLoader; }
		}

		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
		public Microsoft.FSharp.Core.FSharpFunc<PowerTransitionCache.PowerTransitionRecord[], int> SaveRecords
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get { return recordsSaver; }
		}

		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
		public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, System.Tuple<string, string>[]> LoadCursors
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get { return cursorsLoader; }
		}

		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
		public Microsoft.FSharp.Core.FSharpFunc<System.Tuple<string, string>[], Microsoft.FSharp.Core.Unit> SaveCursors
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get { return cursorsSaver; }
		}

		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
		public Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit> ResetSource
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get { return sourceResetter; }
		}

		/// <summary>
		/// Uses the same ResourceDecoder-looked-up printf format key as the other ToString
		/// overrides in this file.
		/// </summary>
		public override string ToString()
		{
			return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<global::Renvato.Collection.Dependencies, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<global::Renvato.Collection.Dependencies, string>, Microsoft.FSharp.Core.Unit, string, string, global::Renvato.Collection.Dependencies>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
		}
	}

	/// <summary>
	/// Read through from CollectionDefaults on each access; nothing is cached here.
	/// </summary>
	[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
	internal static System.TimeSpan PrimaryDelay
	{
		get { return CollectionDefaults.FifteenMinuteInterval; }
	}

	/// <summary>
	/// Also read through from CollectionDefaults on each access.
	/// </summary>
	[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
	internal static System.TimeSpan ScanTimeout
	{
		get { return CollectionDefaults.FiveSecondTimeout; }
	}

	/// <summary>
	/// 4 * 6 = 24. SetupCollection subtracts the same number of months, written there as a literal,
	/// to get the initial since time.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	internal static int HistoryMonths()
	{
		return 4 * 6;
	}

	/// <summary>
	/// Returns 10000. ContinuePagingCondition and CheckParentLimit compare against the same number
	/// written as a literal, so changing it here alone does not move the cap a run enforces.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	internal static int MaxParentTransitions()
	{
		return 10000;
	}

	/// <summary>
	/// 1000 / 4 is integer division and gives 250.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	internal static int DefaultPageSize()
	{
		return 1000 / 4;
	}

	/// <summary>
	/// 1000 * 2 gives 2000.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	internal static int ScanBatchSize()
	{
		return 1000 * 2;
	}

	/// <summary>
	/// Copies the map's values and sorts them by source name with SeqModule.SortBy, which is
	/// stable. Results therefore list statuses in a repeatable order, whatever the dictionary's
	/// insertion order. An empty map gives an empty array.
	/// </summary>
	internal static CollectionTypes.PowerTransitionSourceStatus[] ToSortedStatusArray(System.Collections.Generic.Dictionary<string, CollectionTypes.PowerTransitionSourceStatus> statuses)
	{
		System.Collections.Generic.Dictionary<string, CollectionTypes.PowerTransitionSourceStatus>.ValueCollection items = statuses.Values;
		return Microsoft.FSharp.Collections.SeqModule.ToArray(Microsoft.FSharp.Collections.SeqModule.SortBy<CollectionTypes.PowerTransitionSourceStatus, string>(Collection.SourceNameSelector.NameSelectorInstance, items));
	}

	/// <summary>
	/// Appends item to the end and then drops repeats, keeping first occurrences in order. Example:
	/// item 3 with items [1; 3; 2] becomes [1; 3; 2; 3] and then [1; 3; 2], so an item already
	/// present keeps its earlier position. Repeats are judged by F# value equality, not by
	/// reference.
	/// </summary>
	[Microsoft.FSharp.Core.CompilationArgumentCounts(new[] { 1, 1 })]
	internal static T[] AppendDistinct<T>(T item, T[] items)
	{
		return Microsoft.FSharp.Collections.ArrayModule.Distinct(Microsoft.FSharp.Collections.ArrayModule.Append(items, new[] { item }));
	}

	/// <summary>
	/// Builds a separate Coordinator from the given dependencies. Unlike CollectAsync, it does not
	/// touch the shared instance.
	/// </summary>
	public static Collection.Coordinator CreateCoordinator(Collection.Dependencies deps)
	{
		return new Collection.Coordinator(deps);
	}

	/// <summary>
	/// Default clock, read from CollectionDefaults; CoordinatorFactory passes it into the default
	/// dependencies.
	/// </summary>
	[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
	internal static Collection.ICollectionClock Clock
	{
		get { return CollectionDefaults.Clock; }
	}

	/// <summary>
	/// Completes with None (a null option) whatever the exception was. The error is neither
	/// inspected nor recorded here, so a timed-out page and a page that failed after the timeout
	/// look the same to callers.
	/// </summary>
	internal static Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> NoPageAsync(Exception error)
	{
		return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new Collection.OptionValueSuccess(null));
	}

	/// <summary>
	/// Lazily created shared Coordinator held by CollectionDefaults. Reading Value creates it on
	/// first access and returns the same instance afterwards.
	/// </summary>
	[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
	internal static System.Lazy<Collection.Coordinator> SharedCoordinator
	{
		get { return CollectionDefaults.LazyCoordinator; }
	}

	/// <summary>
	/// Entry point that runs through the one shared Coordinator, so every caller of this method
	/// works against the same coordinator state. The reason and the force flag are passed on
	/// unchanged.
	/// </summary>
	[Microsoft.FSharp.Core.CompilationArgumentCounts(new[] { 1, 1 })]
	public static Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult> CollectAsync(Collection.CollectionReason reason, bool force)
	{
		return SharedCoordinator.Value.CollectAsync(reason, force);
	}

	/// <summary>
	/// Lexicographic order: records first, then statuses, then warnings, each compared with the F#
	/// generic comparer, then stale and partial as 0/1 differences. The first non-zero step
	/// decides, so a difference in records outranks every later field. The unit parameter carries
	/// no data.
	/// </summary>
	internal static int CompareResults(Collection.CollectionResult left, Collection.CollectionResult right, Microsoft.FSharp.Core.Unit unit)
	{
		int num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<PowerTransitionCache.PowerTransitionRecord[]>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.records, right.records);
		if (num < 0)
		{
			return num;
		}
		else
		{
			if (num > 0)
			{
				return num;
			}
			else
			{
				int num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<CollectionTypes.PowerTransitionSourceStatus[]>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.statuses2, right.statuses2);
				if (num2 < 0)
				{
					return num2;
				}
				else
				{
					if (num2 > 0)
					{
						return num2;
					}
					else
					{
						int num3 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.warnings2, right.warnings2);
						if (num3 < 0)
						{
							return num3;
						}
						else
						{
							if (num3 > 0)
							{
								return num3;
							}
							else
							{
								int num4;
								bool leftStale = left.stale2;
								bool rightStale = right.stale2;
								// false counts as 0 and true as 1, so a non-stale result sorts
								// before a stale one: 0 - 1 = -1.
								num4 = ((leftStale ? 1 : 0) - (rightStale ? 1 : 0));
								if (num4 < 0)
								{
									return num4;
								}
								else
								{
									if (num4 > 0)
									{
										return num4;
									}
									else
									{
										bool leftPartial = left.partial2;
										bool rightPartial = right.partial2;
										return ((leftPartial ? 1 : 0) - (rightPartial ? 1 : 0));
									}
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Same ordering as CompareResults, but the three array comparisons use the comparer passed in,
	/// as the structural-comparison interface expects.
	/// </summary>
	internal static int CompareResultsWith(System.Collections.IComparer comp, Collection.CollectionResult left, Collection.CollectionResult right, Microsoft.FSharp.Core.Unit unit)
	{
		int num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<PowerTransitionCache.PowerTransitionRecord[]>(comp, left.records, right.records);
		if (num < 0)
		{
			return num;
		}
		else
		{
			if (num > 0)
			{
				return num;
			}
			else
			{
				int num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<CollectionTypes.PowerTransitionSourceStatus[]>(comp, left.statuses2, right.statuses2);
				if (num2 < 0)
				{
					return num2;
				}
				else
				{
					if (num2 > 0)
					{
						return num2;
					}
					else
					{
						int num3 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(comp, left.warnings2, right.warnings2);
						if (num3 < 0)
						{
							return num3;
						}
						else
						{
							if (num3 > 0)
							{
								return num3;
							}
							else
							{
								int num4;
								bool leftStale = left.stale2;
								bool rightStale = right.stale2;
								num4 = ((leftStale ? 1 : 0) - (rightStale ? 1 : 0));
								if (num4 < 0)
								{
									return num4;
								}
								else
								{
									if (num4 > 0)
									{
										return num4;
									}
									else
									{
										bool leftPartial = left.partial2;
										bool rightPartial = right.partial2;
										return ((leftPartial ? 1 : 0) - (rightPartial ? 1 : 0));
									}
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Failure path used by HandleRunError. It adds one warning made of a looked-up prefix plus the
	/// exception message, then builds a result from a fresh call to the records loader and the
	/// statuses gathered before the failure, with both stale and partial set. The result comes back
	/// as an already-completed async, so the surrounding try-with ends normally. If the records
	/// loader throws here, that exception escapes the handler.
	/// </summary>
	internal static Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult> BuildFailedResult(Collection.Coordinator coordinator, System.Collections.Generic.Dictionary<string, CollectionTypes.PowerTransitionSourceStatus> statuses, System.Collections.Generic.List<string> warnings, Exception e)
	{
		warnings.Add(ResourceDecoder.LookupString(-1293189385) + e.Message);
		Collection.CollectionResult result = new Collection.CollectionResult(coordinator.deps.recordsLoader.Invoke(null), ToSortedStatusArray(statuses), warnings.ToArray(), true, true);
		return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new Collection.ResultValue(result));
	}

	/// <summary>
	/// Deferred body of ServiceProvider.Collect. When started, it reads the cancellation token of
	/// the running async and passes it to PageRequestBuilder, so the service call is cancelled
	/// together with whatever started the work, for example the timeout token when the work is
	/// started under CancellationScope.
	/// </summary>
	[Serializable]
	internal sealed class CollectPageThunk : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage>>
	{
		public CollectionTypes.PowerTransitionCollectRequest request;

		[System.Diagnostics.DebuggerNonUserCode]
		internal CollectPageThunk(CollectionTypes.PowerTransitionCollectRequest request)
		{
			this.request = request;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage> Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			Microsoft.FSharp.Control.FSharpAsync<System.Threading.CancellationToken> computation = Microsoft.FSharp.Control.FSharpAsync.CancellationToken;
			Microsoft.FSharp.Core.FSharpFunc<System.Threading.CancellationToken, Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage>> binder = new Collection.PageRequestBuilder(request);
			return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new Collection.CancellationBinding(computation, binder));
		}
	}

	/// <summary>
	/// Builds the protobuf request for one page and then sends it. Fields are copied from the
	/// collect request, and cursors are appended one by one. ServiceCallThunk runs only after that
	/// loop finishes, so the request carries every cursor when it is sent.
	/// </summary>
	[Serializable]
	internal sealed class PageRequestBuilder : Microsoft.FSharp.Core.FSharpFunc<System.Threading.CancellationToken, Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage>>
	{
		public CollectionTypes.PowerTransitionCollectRequest request;

		[System.Diagnostics.DebuggerNonUserCode]
		internal PageRequestBuilder(CollectionTypes.PowerTransitionCollectRequest request)
		{
			this.request = request;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage> Invoke(System.Threading.CancellationToken cancellationToken)
		{
			// Starts from empty values: no cursor entries, zero counters and ForceRefresh false.
			// The following lines overwrite each of these fields.
			BraveBex.PowerTransitionRequest proto = new BraveBex.PowerTransitionRequest(null, new Google.Protobuf.Collections.RepeatedField<BraveBex.PowerTransitionCursor>(), 0L, 0, 0, false);
			// DateTimeOffset(DateTime) takes its offset from the value's Kind: a Utc value gets
			// offset zero, while a Local or Unspecified value is read as local time. A since value
			// of the wrong Kind therefore shifts the resulting Unix milliseconds by the local
			// offset.
			proto.InitialSinceUnixMs = new System.DateTimeOffset(request.since).ToUnixTimeMilliseconds();
			// Fields are mapped as written: pageSize goes to MaxParentTransitions, pageIndex to
			// MaxSourceRecords and descending to ForceRefresh.
			proto.MaxParentTransitions = request.pageSize;
			proto.MaxSourceRecords = request.pageIndex;
			proto.ForceRefresh = request.descending;
			// Iterates the request's (source, cursor) filter pairs in order and appends one cursor
			// entry per pair. Duplicate sources produce duplicate entries, because nothing here
			// merges them.
			Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.For<System.Tuple<string, string>>(request.filters, new Collection.CursorCopier(proto));
			// Delayed, so the service call is built only after the cursor loop has filled the
			// request.
			Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage> computation2 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new Collection.ServiceCallThunk(request, cancellationToken, proto));
			Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage>> part2 = new Collection.ReturnPageAsync(computation2);
			return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new Collection.PageSequenceBinding(computation1, part2));
		}
	}

	/// <summary>
	/// Bind step that reads the current async cancellation token and passes it to the page request
	/// builder.
	/// </summary>
	[Serializable]
	internal sealed class CancellationBinding : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<CollectionTypes.PowerTransitionCollectPage>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<System.Threading.CancellationToken> computation;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Core.FSharpFunc<System.Threading.CancellationToken, Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage>> binder;

		[System.Diagnostics.DebuggerNonUserCode]
		internal CancellationBinding(Microsoft.FSharp.Control.FSharpAsync<System.Threading.CancellationToken> computation, Microsoft.FSharp.Core.FSharpFunc<System.Threading.CancellationToken, Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage>> binder)
		{
			this.computation = computation;
			this.binder = binder;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<CollectionTypes.PowerTransitionCollectPage> activation)
		{
			return Microsoft.FSharp.Control.AsyncPrimitives.Bind(activation, computation, binder);
		}
	}

	/// <summary>
	/// Per-pair step of the cursor loop. It builds a cursor message with the pair's source and
	/// cursor, appends it to the shared request's Cursors list, and completes synchronously with
	/// unit.
	/// </summary>
	[Serializable]
	internal sealed class CursorCopier : Microsoft.FSharp.Core.FSharpFunc<System.Tuple<string, string>, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>>
	{
		public BraveBex.PowerTransitionRequest proto;

		[System.Diagnostics.DebuggerNonUserCode]
		internal CursorCopier(BraveBex.PowerTransitionRequest proto)
		{
			this.proto = proto;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> Invoke(System.Tuple<string, string> entry)
		{
			string source = entry.Item1;
			string cursor = entry.Item2;
			BraveBex.PowerTransitionCursor value = new BraveBex.PowerTransitionCursor(null, string.Empty, string.Empty);
			value.Source = source;
			value.Cursor = cursor;
			proto.Cursors.Add(value);
			return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
		}
	}

	/// <summary>
	/// Ignores its unit argument and returns the delayed service call built beforehand, so that
	/// Bind runs the call after the cursor loop.
	/// </summary>
	[Serializable]
	internal sealed class ReturnPageAsync : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage>>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage> computation2;

		[System.Diagnostics.DebuggerNonUserCode]
		internal ReturnPageAsync(Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage> computation2)
		{
			this.computation2 = computation2;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage> Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			return computation2;
		}
	}

	/// <summary>
	/// Bind step: runs the cursor loop, then the ReturnPageAsync continuation that yields the
	/// service call.
	/// </summary>
	[Serializable]
	internal sealed class PageSequenceBinding : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<CollectionTypes.PowerTransitionCollectPage>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage>> part2;

		[System.Diagnostics.DebuggerNonUserCode]
		internal PageSequenceBinding(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage>> part2)
		{
			this.computation1 = computation1;
			this.part2 = part2;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<CollectionTypes.PowerTransitionCollectPage> activation)
		{
			return Microsoft.FSharp.Control.AsyncPrimitives.Bind(activation, computation1, part2);
		}
	}

	/// <summary>
	/// Sends the built request through Sensors.Service.RequestPowerTransitionAsync, with the
	/// request's timeout and the captured cancellation token. It then binds the optional reply to
	/// the shared ReplyMapper, which produces the page.
	/// </summary>
	[Serializable]
	internal sealed class ServiceCallThunk : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage>>
	{
		public CollectionTypes.PowerTransitionCollectRequest request;

		public System.Threading.CancellationToken cancellationToken;

		public BraveBex.PowerTransitionRequest proto;

		[System.Diagnostics.DebuggerNonUserCode]
		internal ServiceCallThunk(CollectionTypes.PowerTransitionCollectRequest request, System.Threading.CancellationToken cancellationToken, BraveBex.PowerTransitionRequest proto)
		{
			this.request = request;
			this.cancellationToken = cancellationToken;
			this.proto = proto;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage> Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<BraveBex.PowerTransitionReply>> computation1 = Renvato.Sensors.Service.RequestPowerTransitionAsync(proto, request.timeout, cancellationToken);
			Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<BraveBex.PowerTransitionReply>, Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage>> part2 = Collection.ReplyMapper.ReplyMapperInstance;
			return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new Collection.ReplyBinding(computation1, part2));
		}
	}

	[Serializable]
	internal sealed partial class ReplyMapper : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<BraveBex.PowerTransitionReply>, Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage>>
	{
		[System.Diagnostics.DebuggerNonUserCode]
		internal ReplyMapper()
		{
		}

		/// <summary>
		/// Single shared instance. It holds no fields, so one object serves every service call.
		/// </summary>
		internal static readonly Collection.ReplyMapper ReplyMapperInstance = new Collection.ReplyMapper();
	}

	/// <summary>
	/// Bind step that runs the service call and passes its optional reply to the reply mapper.
	/// </summary>
	[Serializable]
	internal sealed class ReplyBinding : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<CollectionTypes.PowerTransitionCollectPage>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<BraveBex.PowerTransitionReply>> computation;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<BraveBex.PowerTransitionReply>, Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage>> binder;

		[System.Diagnostics.DebuggerNonUserCode]
		internal ReplyBinding(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<BraveBex.PowerTransitionReply>> computation, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<BraveBex.PowerTransitionReply>, Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage>> binder)
		{
			this.computation = computation;
			this.binder = binder;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<CollectionTypes.PowerTransitionCollectPage> activation)
		{
			return Microsoft.FSharp.Control.AsyncPrimitives.Bind(activation, computation, binder);
		}
	}

	/// <summary>
	/// Completes an activation with a page fixed at construction.
	/// </summary>
	[Serializable]
	internal sealed class PageSuccess : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<CollectionTypes.PowerTransitionCollectPage>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public CollectionTypes.PowerTransitionCollectPage value;

		[System.Diagnostics.DebuggerNonUserCode]
		internal PageSuccess(CollectionTypes.PowerTransitionCollectPage value)
		{
			this.value = value;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<CollectionTypes.PowerTransitionCollectPage> activation)
		{
			return Microsoft.FSharp.Control.AsyncActivation<CollectionTypes.PowerTransitionCollectPage>.Success(activation, value);
		}
	}

	/// <summary>
	/// Behaves like PageSuccess: it succeeds immediately with the stored page.
	/// </summary>
	[Serializable]
	internal sealed class PageValue : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<CollectionTypes.PowerTransitionCollectPage>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public CollectionTypes.PowerTransitionCollectPage value;

		[System.Diagnostics.DebuggerNonUserCode]
		internal PageValue(CollectionTypes.PowerTransitionCollectPage value)
		{
			this.value = value;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<CollectionTypes.PowerTransitionCollectPage> activation)
		{
			return Microsoft.FSharp.Control.AsyncActivation<CollectionTypes.PowerTransitionCollectPage>.Success(activation, value);
		}
	}

	/// <summary>
	/// Success handler for a run backed by a TaskCompletionSource. It calls KeepRunResult, clears
	/// the in-flight entry for this run's token, and only then completes the task. Because
	/// TrySetResult comes last, code awaiting the task resumes after both bookkeeping calls have
	/// run. TrySetResult returns false instead of throwing if the task was already completed.
	/// </summary>
	[Serializable]
	internal sealed class CompleteRun : Microsoft.FSharp.Core.FSharpFunc<Collection.CollectionResult, Microsoft.FSharp.Core.Unit>
	{
		public Collection.Coordinator coordinator;

		public Guid token;

		public System.Threading.Tasks.TaskCompletionSource<Collection.CollectionResult> completion;

		[System.Diagnostics.DebuggerNonUserCode]
		internal CompleteRun(Collection.Coordinator coordinator, Guid token, System.Threading.Tasks.TaskCompletionSource<Collection.CollectionResult> completion)
		{
			this.coordinator = coordinator;
			this.token = token;
			this.completion = completion;
		}

		public override Microsoft.FSharp.Core.Unit Invoke(Collection.CollectionResult result)
		{
			Collection.KeepRunResult(coordinator, token, result);
			Collection.ClearRunInFlight(coordinator, token, null);
			completion.TrySetResult(result);
			return null;
		}
	}

	/// <summary>
	/// Failure handler: clears the in-flight entry for this token, then faults the task with the
	/// exception. KeepRunResult is not called on this path.
	/// </summary>
	[Serializable]
	internal sealed class FailRun : Microsoft.FSharp.Core.FSharpFunc<Exception, Microsoft.FSharp.Core.Unit>
	{
		public Collection.Coordinator coordinator;

		public Guid token;

		public System.Threading.Tasks.TaskCompletionSource<Collection.CollectionResult> completion;

		[System.Diagnostics.DebuggerNonUserCode]
		internal FailRun(Collection.Coordinator coordinator, Guid token, System.Threading.Tasks.TaskCompletionSource<Collection.CollectionResult> completion)
		{
			this.coordinator = coordinator;
			this.token = token;
			this.completion = completion;
		}

		public override Microsoft.FSharp.Core.Unit Invoke(Exception ex)
		{
			Collection.ClearRunInFlight(coordinator, token, null);
			completion.TrySetException(ex);
			return null;
		}
	}

	/// <summary>
	/// Cancellation handler: clears the in-flight entry, then marks the task cancelled with the
	/// token carried by the exception, so awaiters observe cancellation tied to that token.
	/// </summary>
	[Serializable]
	internal sealed class CancelRun : Microsoft.FSharp.Core.FSharpFunc<System.OperationCanceledException, Microsoft.FSharp.Core.Unit>
	{
		public Collection.Coordinator coordinator;

		public Guid token;

		public System.Threading.Tasks.TaskCompletionSource<Collection.CollectionResult> completion;

		[System.Diagnostics.DebuggerNonUserCode]
		internal CancelRun(Collection.Coordinator coordinator, Guid token, System.Threading.Tasks.TaskCompletionSource<Collection.CollectionResult> completion)
		{
			this.coordinator = coordinator;
			this.token = token;
			this.completion = completion;
		}

		public override Microsoft.FSharp.Core.Unit Invoke(System.OperationCanceledException cancelled)
		{
			Collection.ClearRunInFlight(coordinator, token, null);
			completion.TrySetCanceled(cancelled.CancellationToken);
			return null;
		}
	}

	/// <summary>
	/// Turns a Task&lt;CollectionResult&gt; into an F# async when invoked. Awaiting that async
	/// follows the task's outcome: its result, its exception, or cancellation.
	/// </summary>
	[Serializable]
	internal sealed class AwaitTaskThunk : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult>>
	{
		public System.Threading.Tasks.Task<Collection.CollectionResult> task;

		[System.Diagnostics.DebuggerNonUserCode]
		internal AwaitTaskThunk(System.Threading.Tasks.Task<Collection.CollectionResult> task)
		{
			this.task = task;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult> Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			return Microsoft.FSharp.Control.FSharpAsync.AwaitTask(task);
		}
	}

	/// <summary>
	/// Default provider. Collect returns a delayed async, so no request is built or sent until that
	/// async is started, and each start builds and sends a new request.
	/// </summary>
	[Serializable]
	[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
	internal sealed class ServiceProvider : Collection.IPowerTransitionProvider
	{
		Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage> Collection.IPowerTransitionProvider.Collect(CollectionTypes.PowerTransitionCollectRequest request)
		{
			return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<CollectionTypes.PowerTransitionCollectPage>(new Collection.CollectPageThunk(request));
		}
	}

	/// <summary>
	/// Body of one run once the per-run refs exist. A while loop pages as long as
	/// ContinuePagingCondition holds, and then CheckParentLimit adds the cap warning if needed and
	/// builds the result. The refs and collections are shared by reference with the loop body, so
	/// the final step sees every page's updates.
	/// </summary>
	[Serializable]
	internal sealed class RunCollection : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult>>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Collection.Coordinator @this;

		public Collection.CollectionReason reason;

		public bool effectiveForce;

		public System.TimeSpan startedMonotonic;

		public System.DateTime initialSince;

		public string fingerprint;

		public System.Collections.Generic.Dictionary<string, string> cursors;

		public System.Collections.Generic.Dictionary<string, CollectionTypes.PowerTransitionSourceStatus> statuses;

		public System.Collections.Generic.HashSet<string> resetSources;

		public System.Collections.Generic.List<string> warnings;

		/// <summary>
		/// Running total of records accepted across pages, compared against 10000 before each page.
		/// </summary>
		public Microsoft.FSharp.Core.FSharpRef<int> parentCount;

		/// <summary>
		/// Loop flag that the page-handling steps write. When it is false, the while guard fails
		/// before the next page.
		/// </summary>
		public Microsoft.FSharp.Core.FSharpRef<bool> keepPaging;

		public Microsoft.FSharp.Core.FSharpRef<bool> @partial;

		public Microsoft.FSharp.Core.FSharpRef<bool> stale;

		[System.Diagnostics.DebuggerNonUserCode]
		internal RunCollection(Collection.Coordinator @this, Collection.CollectionReason reason, bool effectiveForce, System.TimeSpan startedMonotonic, System.DateTime initialSince, string fingerprint, System.Collections.Generic.Dictionary<string, string> cursors, System.Collections.Generic.Dictionary<string, CollectionTypes.PowerTransitionSourceStatus> statuses, System.Collections.Generic.HashSet<string> resetSources, System.Collections.Generic.List<string> warnings, Microsoft.FSharp.Core.FSharpRef<int> parentCount, Microsoft.FSharp.Core.FSharpRef<bool> keepPaging, Microsoft.FSharp.Core.FSharpRef<bool> @partial, Microsoft.FSharp.Core.FSharpRef<bool> stale)
		{
			this.@this = @this;
			this.reason = reason;
			this.effectiveForce = effectiveForce;
			this.startedMonotonic = startedMonotonic;
			this.initialSince = initialSince;
			this.fingerprint = fingerprint;
			this.cursors = cursors;
			this.statuses = statuses;
			this.resetSources = resetSources;
			this.warnings = warnings;
			this.parentCount = parentCount;
			this.keepPaging = keepPaging;
			this.@partial = @partial;
			this.stale = stale;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult> Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			// Delay makes the loop body a fresh computation on each iteration, so every page
			// re-reads the current cursors, statuses and flags instead of values captured once.
			Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.While(new Collection.ContinuePagingCondition(parentCount, keepPaging), Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new Collection.PagingLoopBody(this.@this, reason, effectiveForce, startedMonotonic, initialSince, fingerprint, cursors, statuses, resetSources, warnings, parentCount, keepPaging, @partial, stale)));
			Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult> computation2 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new Collection.CheckParentLimit(this.@this, statuses, warnings, parentCount, keepPaging, @partial, stale));
			Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult>> part2 = new Collection.ReturnComputation(computation2);
			return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new Collection.LoopBinding(computation1, part2));
		}
	}

	/// <summary>
	/// Returns the prebuilt final stage, so that Bind runs it after the loop ends.
	/// </summary>
	[Serializable]
	internal sealed class ReturnComputation : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult>>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult> computation2;

		[System.Diagnostics.DebuggerNonUserCode]
		internal ReturnComputation(Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult> computation2)
		{
			this.computation2 = computation2;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult> Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			return computation2;
		}
	}

	/// <summary>
	/// Bind step: runs the paging loop, then the final stage.
	/// </summary>
	[Serializable]
	internal sealed class LoopBinding : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Collection.CollectionResult>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult>> part2;

		[System.Diagnostics.DebuggerNonUserCode]
		internal LoopBinding(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult>> part2)
		{
			this.computation1 = computation1;
			this.part2 = part2;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Collection.CollectionResult> activation)
		{
			return Microsoft.FSharp.Control.AsyncPrimitives.Bind(activation, computation1, part2);
		}
	}

	/// <summary>
	/// Loop guard, checked before each page. Paging goes on only while the page steps leave
	/// keepPaging true and fewer than 10000 records have been accepted.
	/// </summary>
	[Serializable]
	internal sealed class ContinuePagingCondition : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, bool>
	{
		public Microsoft.FSharp.Core.FSharpRef<int> parentCount;

		public Microsoft.FSharp.Core.FSharpRef<bool> keepPaging;

		[System.Diagnostics.DebuggerNonUserCode]
		internal ContinuePagingCondition(Microsoft.FSharp.Core.FSharpRef<int> parentCount, Microsoft.FSharp.Core.FSharpRef<bool> keepPaging)
		{
			this.parentCount = parentCount;
			this.keepPaging = keepPaging;
		}

		public override bool Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			if (keepPaging.contents)
			{
				// Example: with 250 records per page, the guard passes at 9750 and fails at 10000,
				// so at most 40 such pages run. Because the check comes before a page rather than
				// after it, one large page can push the total past 10000.
				return parentCount.contents < 10000;
			}
			else
			{
				return false;
			}
		}
	}

	[Serializable]
	internal sealed partial class PagingLoopBody : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>>
	{
		/// <summary>
		/// Per-iteration state of the paging loop. These are the same references RunCollection
		/// holds, so one page's changes to cursors, statuses, reset sources, warnings and the refs
		/// are visible to the next page and to the final stage.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Collection.Coordinator @this;

		public Collection.CollectionReason reason;

		public bool effectiveForce;

		public System.TimeSpan startedMonotonic;

		public System.DateTime initialSince;

		public string fingerprint;

		public System.Collections.Generic.Dictionary<string, string> cursors;

		public System.Collections.Generic.Dictionary<string, CollectionTypes.PowerTransitionSourceStatus> statuses;

		public System.Collections.Generic.HashSet<string> resetSources;

		public System.Collections.Generic.List<string> warnings;

		public Microsoft.FSharp.Core.FSharpRef<int> parentCount;

		public Microsoft.FSharp.Core.FSharpRef<bool> keepPaging;

		public Microsoft.FSharp.Core.FSharpRef<bool> @partial;

		public Microsoft.FSharp.Core.FSharpRef<bool> stale;

		[System.Diagnostics.DebuggerNonUserCode]
		internal PagingLoopBody(Collection.Coordinator @this, Collection.CollectionReason reason, bool effectiveForce, System.TimeSpan startedMonotonic, System.DateTime initialSince, string fingerprint, System.Collections.Generic.Dictionary<string, string> cursors, System.Collections.Generic.Dictionary<string, CollectionTypes.PowerTransitionSourceStatus> statuses, System.Collections.Generic.HashSet<string> resetSources, System.Collections.Generic.List<string> warnings, Microsoft.FSharp.Core.FSharpRef<int> parentCount, Microsoft.FSharp.Core.FSharpRef<bool> keepPaging, Microsoft.FSharp.Core.FSharpRef<bool> @partial, Microsoft.FSharp.Core.FSharpRef<bool> stale)
		{
			this.@this = @this;
			this.reason = reason;
			this.effectiveForce = effectiveForce;
			this.startedMonotonic = startedMonotonic;
			this.initialSince = initialSince;
			this.fingerprint = fingerprint;
			this.cursors = cursors;
			this.statuses = statuses;
			this.resetSources = resetSources;
			this.warnings = warnings;
			this.parentCount = parentCount;
			this.keepPaging = keepPaging;
			this.@partial = @partial;
			this.stale = stale;
		}
	}

	/// <summary>
	/// Completes an activation with the stored optional page.
	/// </summary>
	[Serializable]
	internal sealed class OptionSuccess : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage> value;

		[System.Diagnostics.DebuggerNonUserCode]
		internal OptionSuccess(Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage> value)
		{
			this.value = value;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> activation)
		{
			return Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>.Success(activation, value);
		}
	}

	/// <summary>
	/// Bind step: runs the provider's page async, then hands the page to the binder that wraps it.
	/// </summary>
	[Serializable]
	internal sealed class OptionBinding : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage> computation;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Core.FSharpFunc<CollectionTypes.PowerTransitionCollectPage, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>> binder;

		[System.Diagnostics.DebuggerNonUserCode]
		internal OptionBinding(Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage> computation, Microsoft.FSharp.Core.FSharpFunc<CollectionTypes.PowerTransitionCollectPage, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>> binder)
		{
			this.computation = computation;
			this.binder = binder;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> activation)
		{
			return Microsoft.FSharp.Control.AsyncPrimitives.Bind(activation, computation, binder);
		}
	}

	/// <summary>
	/// Asks the dependency provider for a page and wraps it in Some, giving the same optional-page
	/// type that the timeout path produces. An exception from the provider is not caught here.
	/// </summary>
	[Serializable]
	internal sealed class CollectFromProvider : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Collection.Coordinator @this;

		public CollectionTypes.PowerTransitionCollectRequest request;

		[System.Diagnostics.DebuggerNonUserCode]
		internal CollectFromProvider(Collection.Coordinator @this, CollectionTypes.PowerTransitionCollectRequest request)
		{
			this.@this = @this;
			this.request = request;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage> computation1 = @this.deps.provider.Collect(request);
			Microsoft.FSharp.Core.FSharpFunc<CollectionTypes.PowerTransitionCollectPage, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>> binder = Collection.SomeMapper.SomeMapperInstance;
			return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new Collection.OptionBinding(computation1, binder));
		}
	}

	/// <summary>
	/// Wraps a page in Some. One shared instance is used because it keeps no state.
	/// </summary>
	[Serializable]
	internal sealed class SomeMapper : Microsoft.FSharp.Core.FSharpFunc<CollectionTypes.PowerTransitionCollectPage, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>>
	{
		[System.Diagnostics.DebuggerNonUserCode]
		internal SomeMapper()
		{
		}

		internal static readonly Collection.SomeMapper SomeMapperInstance = new Collection.SomeMapper();

		public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> Invoke(CollectionTypes.PowerTransitionCollectPage response)
		{
			Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage> value = Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>.Some(response);
			return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new Collection.SomeSuccess(value));
		}
	}

	/// <summary>
	/// Completes an activation with the Some-wrapped page.
	/// </summary>
	[Serializable]
	internal sealed class SomeSuccess : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage> value;

		[System.Diagnostics.DebuggerNonUserCode]
		internal SomeSuccess(Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage> value)
		{
			this.value = value;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> activation)
		{
			return Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>.Success(activation, value);
		}
	}

	/// <summary>
	/// Handles one optional page. None means nothing arrived: the run is marked stale and partial,
	/// a warning is added and paging stops. A page with more transitions than the requested
	/// pageSize is rejected: its records are dropped, the run is marked partial, a warning is added
	/// and paging stops. Otherwise the records are mapped and handed over, the count and partial
	/// flag are updated, each source status is processed, and FinishPage decides whether to
	/// continue.
	/// </summary>
	[Serializable]
	internal sealed class ProcessPage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Collection.Coordinator @this;

		public string fingerprint;

		public System.Collections.Generic.Dictionary<string, string> cursors;

		public System.Collections.Generic.Dictionary<string, CollectionTypes.PowerTransitionSourceStatus> statuses;

		public System.Collections.Generic.HashSet<string> resetSources;

		public System.Collections.Generic.List<string> warnings;

		public Microsoft.FSharp.Core.FSharpRef<int> parentCount;

		public Microsoft.FSharp.Core.FSharpRef<bool> keepPaging;

		public Microsoft.FSharp.Core.FSharpRef<bool> @partial;

		public Microsoft.FSharp.Core.FSharpRef<bool> stale;

		public CollectionTypes.PowerTransitionCollectRequest request;

		[System.Diagnostics.DebuggerNonUserCode]
		internal ProcessPage(Collection.Coordinator @this, string fingerprint, System.Collections.Generic.Dictionary<string, string> cursors, System.Collections.Generic.Dictionary<string, CollectionTypes.PowerTransitionSourceStatus> statuses, System.Collections.Generic.HashSet<string> resetSources, System.Collections.Generic.List<string> warnings, Microsoft.FSharp.Core.FSharpRef<int> parentCount, Microsoft.FSharp.Core.FSharpRef<bool> keepPaging, Microsoft.FSharp.Core.FSharpRef<bool> @partial, Microsoft.FSharp.Core.FSharpRef<bool> stale, CollectionTypes.PowerTransitionCollectRequest request)
		{
			this.@this = @this;
			this.fingerprint = fingerprint;
			this.cursors = cursors;
			this.statuses = statuses;
			this.resetSources = resetSources;
			this.warnings = warnings;
			this.parentCount = parentCount;
			this.keepPaging = keepPaging;
			this.@partial = @partial;
			this.stale = stale;
			this.request = request;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> Invoke(Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage> response)
		{
			if (response != null)
			{
				CollectionTypes.PowerTransitionCollectPage page = response.Value;
				// Boundary example: with pageSize 250, a page of 250 transitions is accepted and a
				// page of 251 is rejected.
				if (!(page.transitions.Length > request.pageSize))
				{
					BraveBex.PowerTransition[] srcArray = page.transitions;
					if (srcArray == null)
					{
						throw new System.ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
					}
					else
					{
						int length = srcArray.Length;
						PowerTransitionCache.PowerTransitionRecord[] dstArray = new PowerTransitionCache.PowerTransitionRecord[length];
						int index = 0;
						// Maps the transitions in order, each stamped with this run's fingerprint,
						// so record i comes from transition i.
						for (; index < dstArray.Length; index = index + 1)
						{
							dstArray[index] = Mapping.ToCacheRecord(fingerprint, srcArray[index]);
						}
						PowerTransitionCache.PowerTransitionRecord[] records = dstArray;
						// The whole page goes to the records callback before FinishPage saves any
						// cursor for that page, so within a page the cursor write always follows
						// the records handover.
						this.@this.deps.recordsSaver.Invoke(records);
						// Counts records from accepted pages only; rejected pages add nothing.
						// Example: pages of 250, 250 and 120 bring the total to 620.
						parentCount.contents = parentCount.contents + records.Length;
						Microsoft.FSharp.Core.FSharpRef<bool> partialRef = @partial;
						bool partialValue;
						// partial becomes page.hasMore unless it is already true, so once set it
						// stays set for the rest of the run.
						if (@partial.contents)
						{
							partialValue = true;
						}
						else
						{
							partialValue = page.hasMore;
						}
						partialRef.contents = partialValue;
						// Per-page scratch state: the cursors that changed on this page, whether
						// any source still has more, and whether any cursor moved or a source was
						// reset. All three start empty or false for each page.
						System.Collections.Generic.List<System.Tuple<string, string>> appendedCursors = new System.Collections.Generic.List<System.Tuple<string, string>>();
						Microsoft.FSharp.Core.FSharpRef<bool> pageHasMore = new Microsoft.FSharp.Core.FSharpRef<bool>(false);
						Microsoft.FSharp.Core.FSharpRef<bool> cursorAdvanced = new Microsoft.FSharp.Core.FSharpRef<bool>(false);
						// Processes the page's source statuses one at a time, in order, and then
						// runs FinishPage. FinishPage is delayed, so it reads the scratch state
						// only after every status has been handled.
						Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.For<CollectionTypes.PowerTransitionSourceStatus>(page.sources, new Collection.ProcessSourceStatus(this.@this, cursors, statuses, resetSources, warnings, @partial, appendedCursors, pageHasMore, cursorAdvanced));
						Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation2 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new Collection.FinishPage(this.@this, warnings, keepPaging, @partial, page, appendedCursors, pageHasMore, cursorAdvanced));
						Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>> part2 = new Collection.ReturnStageTwo(computation2);
						return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new Collection.StageTwoBinding(computation1, part2));
					}
				}
				else
				{
					// Rejected oversized page: its transitions are not mapped or handed over, and
					// parentCount does not change.
					@partial.contents = true;
					warnings.Add(ResourceDecoder.LookupString(-1293165999));
					// Before paging stops, the page's statuses pass through StatusRecorder, which
					// holds the run's status map.
					Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.For<CollectionTypes.PowerTransitionSourceStatus>(page.sources, new Collection.StatusRecorder(statuses));
					Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation2 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new Collection.StopPaging(keepPaging));
					Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>> part2 = new Collection.ReturnStageOne(computation2);
					return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new Collection.StageOneBinding(computation1, part2));
				}
			}
			// Reached only when response is None (null).
			stale.contents = true;
			@partial.contents = true;
			warnings.Add(ResourceDecoder.LookupString(-1293165960));
			keepPaging.contents = false;
			return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
		}
	}

	/// <summary>
	/// Bind step that fetches the optional page and passes it to the page handler.
	/// </summary>
	[Serializable]
	internal sealed class PageProcessBinding : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> computation;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>> binder;

		[System.Diagnostics.DebuggerNonUserCode]
		internal PageProcessBinding(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> computation, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>> binder)
		{
			this.computation = computation;
			this.binder = binder;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.Unit> activation)
		{
			return Microsoft.FSharp.Control.AsyncPrimitives.Bind(activation, computation, binder);
		}
	}

	[Serializable]
	internal sealed partial class StatusRecorder : Microsoft.FSharp.Core.FSharpFunc<CollectionTypes.PowerTransitionSourceStatus, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>>
	{
		/// <summary>
		/// The run's status map, which the rejected-page path passes in.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, CollectionTypes.PowerTransitionSourceStatus> statuses;

		[System.Diagnostics.DebuggerNonUserCode]
		internal StatusRecorder(System.Collections.Generic.Dictionary<string, CollectionTypes.PowerTransitionSourceStatus> statuses)
		{
			this.statuses = statuses;
		}
	}

	/// <summary>
	/// Returns the prebuilt stop step, so that it runs after the status loop.
	/// </summary>
	[Serializable]
	internal sealed class ReturnStageOne : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation2;

		[System.Diagnostics.DebuggerNonUserCode]
		internal ReturnStageOne(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation2)
		{
			this.computation2 = computation2;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			return computation2;
		}
	}

	/// <summary>
	/// Bind step: the status loop first, then the stop step.
	/// </summary>
	[Serializable]
	internal sealed class StageOneBinding : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>> part2;

		[System.Diagnostics.DebuggerNonUserCode]
		internal StageOneBinding(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>> part2)
		{
			this.computation1 = computation1;
			this.part2 = part2;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.Unit> activation)
		{
			return Microsoft.FSharp.Control.AsyncPrimitives.Bind(activation, computation1, part2);
		}
	}

	/// <summary>
	/// Clears keepPaging, so the while guard fails before another page is requested.
	/// </summary>
	[Serializable]
	internal sealed class StopPaging : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>>
	{
		public Microsoft.FSharp.Core.FSharpRef<bool> keepPaging;

		[System.Diagnostics.DebuggerNonUserCode]
		internal StopPaging(Microsoft.FSharp.Core.FSharpRef<bool> keepPaging)
		{
			this.keepPaging = keepPaging;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			keepPaging.contents = false;
			return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
		}
	}

	/// <summary>
	/// Applies one source status to the run. A status whose path matches the checked value triggers
	/// a reset, at most once per source per run: the reset callback is called, the in-memory cursor
	/// is removed, and the page is treated as having more with progress, so paging goes on. A
	/// repeat reset only adds a warning. Any other status may carry its next cursor in detail; that
	/// cursor is stored, compared with the previous one, and queued for saving if it changed.
	/// </summary>
	[Serializable]
	internal sealed class ProcessSourceStatus : Microsoft.FSharp.Core.FSharpFunc<CollectionTypes.PowerTransitionSourceStatus, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Collection.Coordinator @this;

		public System.Collections.Generic.Dictionary<string, string> cursors;

		public System.Collections.Generic.Dictionary<string, CollectionTypes.PowerTransitionSourceStatus> statuses;

		public System.Collections.Generic.HashSet<string> resetSources;

		public System.Collections.Generic.List<string> warnings;

		public Microsoft.FSharp.Core.FSharpRef<bool> @partial;

		public System.Collections.Generic.List<System.Tuple<string, string>> committedCursors;

		public Microsoft.FSharp.Core.FSharpRef<bool> pageHasMore;

		public Microsoft.FSharp.Core.FSharpRef<bool> cursorAdvanced;

		[System.Diagnostics.DebuggerNonUserCode]
		internal ProcessSourceStatus(Collection.Coordinator @this, System.Collections.Generic.Dictionary<string, string> cursors, System.Collections.Generic.Dictionary<string, CollectionTypes.PowerTransitionSourceStatus> statuses, System.Collections.Generic.HashSet<string> resetSources, System.Collections.Generic.List<string> warnings, Microsoft.FSharp.Core.FSharpRef<bool> @partial, System.Collections.Generic.List<System.Tuple<string, string>> committedCursors, Microsoft.FSharp.Core.FSharpRef<bool> pageHasMore, Microsoft.FSharp.Core.FSharpRef<bool> cursorAdvanced)
		{
			this.@this = @this;
			this.cursors = cursors;
			this.statuses = statuses;
			this.resetSources = resetSources;
			this.warnings = warnings;
			this.@partial = @partial;
			this.committedCursors = committedCursors;
			this.pageHasMore = pageHasMore;
			this.cursorAdvanced = cursorAdvanced;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> Invoke(CollectionTypes.PowerTransitionSourceStatus status)
		{
			// Written first, before either branch, so the final result shows the latest status
			// even for a source that is being reset.
			statuses[status.name] = status;
			// Compared with ordinal string equality against a looked-up value. A null path does
			// not match.
			if (string.Equals(status.path, ResourceDecoder.LookupString(-1293196915)))
			{
				@partial.contents = true;
				// HashSet.Add returns false for a source already reset in this run, which stops a
				// source that keeps requesting resets from resetting again and again.
				if (resetSources.Add(status.name))
				{
					this.@this.deps.sourceResetter.Invoke(status.name);
					// After this line the cursor map no longer holds the source. The default reset
					// callback also removes the source from the stored cursor entries.
					cursors.Remove(status.name);
					// Setting both flags to true makes UpdateKeepPaging continue paging after a
					// reset, instead of treating the page as stalled.
					pageHasMore.contents = true;
					cursorAdvanced.contents = true;
					return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
				}
				else
				{
					// A repeated reset adds a warning ending in the source name and leaves the
					// cursor and the page flags untouched.
					warnings.Add(ResourceDecoder.LookupString(-1293165136) + status.name);
					return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
				}
			}
			else
			{
				Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1;
				// detail holds the next cursor. When it is None, the cursor map and the change
				// flags stay untouched for this source.
				Microsoft.FSharp.Core.FSharpOption<string> nextCursor = status.detail;
				if (nextCursor == null)
				{
					computation1 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
				}
				else
				{
					string nextValue = nextCursor.Value;
					string currentCursor = null;
					Microsoft.FSharp.Core.FSharpOption<string> previousCursor;
					// The previous cursor is read before it is overwritten, as None when the
					// source had no cursor, so a source's first cursor counts as a change.
					if (cursors.TryGetValue(status.name, out currentCursor))
					{
						previousCursor = Microsoft.FSharp.Core.FSharpOption<string>.Some(currentCursor);
					}
					else
					{
						previousCursor = null;
					}
					// The new value is stored even when it has not changed, which keeps the
					// in-memory map current.
					cursors[status.name] = nextValue;
					Microsoft.FSharp.Core.FSharpRef<bool> advancedRef = cursorAdvanced;
					bool advanced;
					// cursorAdvanced acts as a page-wide OR: once any source has moved or been
					// reset, it stays true. Example: previous "a" and next "b" set it, while
					// previous "b" and next "b" leave it as it was.
					if (cursorAdvanced.contents)
					{
						advanced = true;
					}
					else
					{
						Microsoft.FSharp.Core.FSharpOption<string> nextOption = Microsoft.FSharp.Core.FSharpOption<string>.Some(nextValue);
						advanced = !Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(previousCursor, nextOption);
					}
					advancedRef.contents = advanced;
					Microsoft.FSharp.Core.FSharpOption<string> committedOption = Microsoft.FSharp.Core.FSharpOption<string>.Some(nextValue);
					// Only changed cursors are queued for the cursors callback, so a source whose
					// cursor did not change is not written again.
					if (!Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(previousCursor, committedOption))
					{
						committedCursors.Add(new System.Tuple<string, string>(status.name, nextValue));
						computation1 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
					}
					else
					{
						computation1 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
					}
				}
				// After the cursor step, this source's isActive flag is folded into the page-wide
				// hasMore.
				Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation2 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new Collection.UpdatePageHasMore(pageHasMore, status));
				Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>> part2 = new Collection.ReturnStageThree(computation2);
				return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new Collection.StageThreeBinding(computation1, part2));
			}
		}
	}

	/// <summary>
	/// Returns the prebuilt FinishPage step, so that it runs after the status loop.
	/// </summary>
	[Serializable]
	internal sealed class ReturnStageTwo : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation2;

		[System.Diagnostics.DebuggerNonUserCode]
		internal ReturnStageTwo(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation2)
		{
			this.computation2 = computation2;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			return computation2;
		}
	}

	/// <summary>
	/// Bind step: the source-status loop first, then FinishPage.
	/// </summary>
	[Serializable]
	internal sealed class StageTwoBinding : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>> part2;

		[System.Diagnostics.DebuggerNonUserCode]
		internal StageTwoBinding(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>> part2)
		{
			this.computation1 = computation1;
			this.part2 = part2;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.Unit> activation)
		{
			return Microsoft.FSharp.Control.AsyncPrimitives.Bind(activation, computation1, part2);
		}
	}

	/// <summary>
	/// Returns the prebuilt hasMore update, so that it runs after the cursor step.
	/// </summary>
	[Serializable]
	internal sealed class ReturnStageThree : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation2;

		[System.Diagnostics.DebuggerNonUserCode]
		internal ReturnStageThree(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation2)
		{
			this.computation2 = computation2;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			return computation2;
		}
	}

	/// <summary>
	/// Bind step: the cursor step first, then the hasMore update.
	/// </summary>
	[Serializable]
	internal sealed class StageThreeBinding : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>> part2;

		[System.Diagnostics.DebuggerNonUserCode]
		internal StageThreeBinding(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>> part2)
		{
			this.computation1 = computation1;
			this.part2 = part2;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.Unit> activation)
		{
			return Microsoft.FSharp.Control.AsyncPrimitives.Bind(activation, computation1, part2);
		}
	}

	/// <summary>
	/// Page-wide OR of isActive: the page counts as having more once any processed source is
	/// active. Example: sources reporting inactive, active, inactive leave it true.
	/// </summary>
	[Serializable]
	internal sealed class UpdatePageHasMore : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>>
	{
		public Microsoft.FSharp.Core.FSharpRef<bool> pageHasMore;

		public CollectionTypes.PowerTransitionSourceStatus sourceStatus;

		[System.Diagnostics.DebuggerNonUserCode]
		internal UpdatePageHasMore(Microsoft.FSharp.Core.FSharpRef<bool> pageHasMore, CollectionTypes.PowerTransitionSourceStatus sourceStatus)
		{
			this.pageHasMore = pageHasMore;
			this.sourceStatus = sourceStatus;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			Microsoft.FSharp.Core.FSharpRef<bool> hasMoreRef = pageHasMore;
			bool hasMore;
			if (pageHasMore.contents)
			{
				hasMore = true;
			}
			else
			{
				hasMore = sourceStatus.isActive;
			}
			hasMoreRef.contents = hasMore;
			return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
		}
	}

	/// <summary>
	/// Finishes handling an accepted page. It saves the changed cursors, if any, in one call, then
	/// runs CheckResetStatuses and UpdateKeepPaging in that order.
	/// </summary>
	[Serializable]
	internal sealed class FinishPage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Collection.Coordinator @this;

		public System.Collections.Generic.List<string> warnings;

		public Microsoft.FSharp.Core.FSharpRef<bool> keepPaging;

		public Microsoft.FSharp.Core.FSharpRef<bool> @partial;

		public CollectionTypes.PowerTransitionCollectPage page;

		public System.Collections.Generic.List<System.Tuple<string, string>> committedCursors;

		public Microsoft.FSharp.Core.FSharpRef<bool> pageHasMore;

		public Microsoft.FSharp.Core.FSharpRef<bool> cursorAdvanced;

		[System.Diagnostics.DebuggerNonUserCode]
		internal FinishPage(Collection.Coordinator @this, System.Collections.Generic.List<string> warnings, Microsoft.FSharp.Core.FSharpRef<bool> keepPaging, Microsoft.FSharp.Core.FSharpRef<bool> @partial, CollectionTypes.PowerTransitionCollectPage page, System.Collections.Generic.List<System.Tuple<string, string>> committedCursors, Microsoft.FSharp.Core.FSharpRef<bool> pageHasMore, Microsoft.FSharp.Core.FSharpRef<bool> cursorAdvanced)
		{
			this.@this = @this;
			this.warnings = warnings;
			this.keepPaging = keepPaging;
			this.@partial = @partial;
			this.page = page;
			this.committedCursors = committedCursors;
			this.pageHasMore = pageHasMore;
			this.cursorAdvanced = cursorAdvanced;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1;
			// An empty list skips the callback entirely, so a page on which no cursor changed
			// causes no cursor write.
			if (committedCursors.Count > 0)
			{
				this.@this.deps.cursorsSaver.Invoke(committedCursors.ToArray());
				computation1 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
			}
			else
			{
				computation1 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
			}
			// Delayed, so the checks run only after the cursor save has returned.
			Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation2 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new Collection.CheckResetStatuses(warnings, keepPaging, @partial, page, pageHasMore, cursorAdvanced));
			Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>> part2 = new Collection.ReturnFinishStage(computation2);
			return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new Collection.FinishBinding(computation1, part2));
		}
	}

	[Serializable]
	internal sealed class ReturnFinishStage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation2;

		[System.Diagnostics.DebuggerNonUserCode]
		internal ReturnFinishStage(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation2)
		{
			this.computation2 = computation2;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			return computation2;
		}
	}

	[Serializable]
	internal sealed class FinishBinding : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>> part2;

		[System.Diagnostics.DebuggerNonUserCode]
		internal FinishBinding(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>> part2)
		{
			this.computation1 = computation1;
			this.part2 = part2;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.Unit> activation)
		{
			return Microsoft.FSharp.Control.AsyncPrimitives.Bind(activation, computation1, part2);
		}
	}

	/// <summary>
	/// Scans the page's sources for one whose path differs, by ordinal comparison, from a looked-up
	/// value, and marks the run partial if it finds one. The scan stops at the first such source. A
	/// null sources array throws ArgumentNullException. UpdateKeepPaging runs next.
	/// </summary>
	[Serializable]
	internal sealed class CheckResetStatuses : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>>
	{
		public System.Collections.Generic.List<string> warnings;

		public Microsoft.FSharp.Core.FSharpRef<bool> keepPaging;

		public Microsoft.FSharp.Core.FSharpRef<bool> @partial;

		public CollectionTypes.PowerTransitionCollectPage page;

		public Microsoft.FSharp.Core.FSharpRef<bool> pageHasMore;

		public Microsoft.FSharp.Core.FSharpRef<bool> cursorAdvanced;

		[System.Diagnostics.DebuggerNonUserCode]
		internal CheckResetStatuses(System.Collections.Generic.List<string> warnings, Microsoft.FSharp.Core.FSharpRef<bool> keepPaging, Microsoft.FSharp.Core.FSharpRef<bool> @partial, CollectionTypes.PowerTransitionCollectPage page, Microsoft.FSharp.Core.FSharpRef<bool> pageHasMore, Microsoft.FSharp.Core.FSharpRef<bool> cursorAdvanced)
		{
			this.warnings = warnings;
			this.keepPaging = keepPaging;
			this.@partial = @partial;
			this.page = page;
			this.pageHasMore = pageHasMore;
			this.cursorAdvanced = cursorAdvanced;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1;
			CollectionTypes.PowerTransitionSourceStatus[] array1 = page.sources;
			if (array1 == null)
			{
				throw new System.ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
			}
			else
			{
				bool flag = false;
				int index = 0;
				// The loop exits as soon as flag turns true. An empty array leaves flag false and
				// partial untouched.
				for (; ((!flag) && index < array1.Length); index = index + 1)
				{
					CollectionTypes.PowerTransitionSourceStatus s = array1[index];
					flag = !string.Equals(s.path, ResourceDecoder.LookupString(-1293196382));
				}
				// Only sets partial to true; it never clears it. The paging decision itself
				// happens in UpdateKeepPaging.
				if (flag)
				{
					@partial.contents = true;
					computation1 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
				}
				else
				{
					computation1 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
				}
				Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation2 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new Collection.UpdateKeepPaging(warnings, keepPaging, @partial, pageHasMore, cursorAdvanced));
				Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>> part2 = new Collection.ReturnCheckStage(computation2);
				return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new Collection.CheckBinding(computation1, part2));
			}
		}
	}

	/// <summary>
	/// Returns the prebuilt UpdateKeepPaging step, so that it runs after this check.
	/// </summary>
	[Serializable]
	internal sealed class ReturnCheckStage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation2;

		[System.Diagnostics.DebuggerNonUserCode]
		internal ReturnCheckStage(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation2)
		{
			this.computation2 = computation2;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			return computation2;
		}
	}

	/// <summary>
	/// Bind step: the path check first, then the paging decision.
	/// </summary>
	[Serializable]
	internal sealed class CheckBinding : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>> part2;

		[System.Diagnostics.DebuggerNonUserCode]
		internal CheckBinding(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>> part2)
		{
			this.computation1 = computation1;
			this.part2 = part2;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.Unit> activation)
		{
			return Microsoft.FSharp.Control.AsyncPrimitives.Bind(activation, computation1, part2);
		}
	}

	/// <summary>
	/// Makes the final paging decision for a page. If some source still has more, or was reset, but
	/// no cursor moved, the run is treated as stalled: it is marked partial, a warning is added and
	/// paging stops. Otherwise paging continues exactly when the page has more.
	/// </summary>
	[Serializable]
	internal sealed class UpdateKeepPaging : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>>
	{
		public System.Collections.Generic.List<string> warnings;

		public Microsoft.FSharp.Core.FSharpRef<bool> keepPaging;

		public Microsoft.FSharp.Core.FSharpRef<bool> @partial;

		public Microsoft.FSharp.Core.FSharpRef<bool> pageHasMore;

		public Microsoft.FSharp.Core.FSharpRef<bool> cursorAdvanced;

		[System.Diagnostics.DebuggerNonUserCode]
		internal UpdateKeepPaging(System.Collections.Generic.List<string> warnings, Microsoft.FSharp.Core.FSharpRef<bool> keepPaging, Microsoft.FSharp.Core.FSharpRef<bool> @partial, Microsoft.FSharp.Core.FSharpRef<bool> pageHasMore, Microsoft.FSharp.Core.FSharpRef<bool> cursorAdvanced)
		{
			this.warnings = warnings;
			this.keepPaging = keepPaging;
			this.@partial = @partial;
			this.pageHasMore = pageHasMore;
			this.cursorAdvanced = cursorAdvanced;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			// Outcomes: more and advanced continue; more and not advanced stop with a warning; no
			// more stops quietly, whatever the cursors did.
			if (pageHasMore.contents && !cursorAdvanced.contents)
			{
				@partial.contents = true;
				warnings.Add(ResourceDecoder.LookupString(-1293165139));
				keepPaging.contents = false;
				return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
			}
			else
			{
				// Note that page.hasMore from the provider feeds only the partial flag. This
				// decision uses the per-source isActive values and the reset flag gathered in
				// pageHasMore.
				keepPaging.contents = pageHasMore.contents;
				return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
			}
		}
	}

	/// <summary>
	/// Runs once, after the loop ends. If the loop stopped because the count reached 10000 while
	/// the page steps still wanted more, the run is marked partial and a warning is added.
	/// BuildResult then produces the result.
	/// </summary>
	[Serializable]
	internal sealed class CheckParentLimit : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult>>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Collection.Coordinator @this;

		public System.Collections.Generic.Dictionary<string, CollectionTypes.PowerTransitionSourceStatus> statuses;

		public System.Collections.Generic.List<string> warnings;

		public Microsoft.FSharp.Core.FSharpRef<int> parentCount;

		public Microsoft.FSharp.Core.FSharpRef<bool> keepPaging;

		public Microsoft.FSharp.Core.FSharpRef<bool> @partial;

		public Microsoft.FSharp.Core.FSharpRef<bool> stale;

		[System.Diagnostics.DebuggerNonUserCode]
		internal CheckParentLimit(Collection.Coordinator @this, System.Collections.Generic.Dictionary<string, CollectionTypes.PowerTransitionSourceStatus> statuses, System.Collections.Generic.List<string> warnings, Microsoft.FSharp.Core.FSharpRef<int> parentCount, Microsoft.FSharp.Core.FSharpRef<bool> keepPaging, Microsoft.FSharp.Core.FSharpRef<bool> @partial, Microsoft.FSharp.Core.FSharpRef<bool> stale)
		{
			this.@this = @this;
			this.statuses = statuses;
			this.warnings = warnings;
			this.parentCount = parentCount;
			this.keepPaging = keepPaging;
			this.@partial = @partial;
			this.stale = stale;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult> Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1;
			// Both parts are needed. A count of 10000 or more with keepPaging false means the last
			// page had also ended paging, so no cap warning is added. Example: count 10200 with
			// keepPaging true gives the warning, while count 10200 with keepPaging false gives
			// none.
			if (parentCount.contents >= 10000 && keepPaging.contents)
			{
				@partial.contents = true;
				warnings.Add(ResourceDecoder.LookupString(-1293165173));
				computation1 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
			}
			else
			{
				computation1 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
			}
			Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult> computation2 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new Collection.BuildResult(this.@this, statuses, warnings, @partial, stale));
			Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult>> part2 = new Collection.ReturnBuildStage(computation2);
			return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new Collection.BuildBinding(computation1, part2));
		}
	}

	/// <summary>
	/// Returns the prebuilt BuildResult step, so that it runs after the cap check.
	/// </summary>
	[Serializable]
	internal sealed class ReturnBuildStage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult>>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult> computation2;

		[System.Diagnostics.DebuggerNonUserCode]
		internal ReturnBuildStage(Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult> computation2)
		{
			this.computation2 = computation2;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult> Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			return computation2;
		}
	}

	/// <summary>
	/// Bind step: the cap check first, then the result build.
	/// </summary>
	[Serializable]
	internal sealed class BuildBinding : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Collection.CollectionResult>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult>> part2;

		[System.Diagnostics.DebuggerNonUserCode]
		internal BuildBinding(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult>> part2)
		{
			this.computation1 = computation1;
			this.part2 = part2;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Collection.CollectionResult> activation)
		{
			return Microsoft.FSharp.Control.AsyncPrimitives.Bind(activation, computation1, part2);
		}
	}

	/// <summary>
	/// Builds the final result. Records come from a fresh call to the records loader, statuses are
	/// sorted by name, warnings are copied, and stale and partial take their values at this moment.
	/// </summary>
	[Serializable]
	internal sealed class BuildResult : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult>>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Collection.Coordinator @this;

		public System.Collections.Generic.Dictionary<string, CollectionTypes.PowerTransitionSourceStatus> statuses;

		public System.Collections.Generic.List<string> warnings;

		public Microsoft.FSharp.Core.FSharpRef<bool> @partial;

		public Microsoft.FSharp.Core.FSharpRef<bool> stale;

		[System.Diagnostics.DebuggerNonUserCode]
		internal BuildResult(Collection.Coordinator @this, System.Collections.Generic.Dictionary<string, CollectionTypes.PowerTransitionSourceStatus> statuses, System.Collections.Generic.List<string> warnings, Microsoft.FSharp.Core.FSharpRef<bool> @partial, Microsoft.FSharp.Core.FSharpRef<bool> stale)
		{
			this.@this = @this;
			this.statuses = statuses;
			this.warnings = warnings;
			this.@partial = @partial;
			this.stale = stale;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult> Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			// warnings.ToArray copies the list, so any later change to the list does not reach the
			// result.
			CollectionResult result = new Collection.CollectionResult(this.@this.deps.recordsLoader.Invoke(null), Collection.ToSortedStatusArray(statuses), warnings.ToArray(), stale.contents, @partial.contents);
			return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new Collection.ResultSuccess(result));
		}
	}

	/// <summary>
	/// Completes the run's activation with the built result.
	/// </summary>
	[Serializable]
	internal sealed class ResultSuccess : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Collection.CollectionResult>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Collection.CollectionResult value;

		[System.Diagnostics.DebuggerNonUserCode]
		internal ResultSuccess(Collection.CollectionResult value)
		{
			this.value = value;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Collection.CollectionResult> activation)
		{
			return Microsoft.FSharp.Control.AsyncActivation<Collection.CollectionResult>.Success(activation, value);
		}
	}

	/// <summary>
	/// Completes an activation with the failed-run result; this is the same operation as
	/// ResultSuccess.
	/// </summary>
	[Serializable]
	internal sealed class ResultValue : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Collection.CollectionResult>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Collection.CollectionResult value;

		[System.Diagnostics.DebuggerNonUserCode]
		internal ResultValue(Collection.CollectionResult value)
		{
			this.value = value;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Collection.CollectionResult> activation)
		{
			return Microsoft.FSharp.Control.AsyncActivation<Collection.CollectionResult>.Success(activation, value);
		}
	}

	/// <summary>
	/// Prepares a run when the deferred async starts. It reads the clock and the fingerprint once,
	/// computes the initial since time, creates empty ordinal maps and sets, loads the saved
	/// cursors into the map, and only then enters RunCollectionScope. These steps run outside the
	/// run's error guard, so a failure here propagates to the caller rather than becoming a failed
	/// result.
	/// </summary>
	[Serializable]
	internal sealed class SetupCollection : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult>>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Collection.Coordinator @this;

		public Collection.CollectionReason reason;

		public bool effectiveForce;

		[System.Diagnostics.DebuggerNonUserCode]
		internal SetupCollection(Collection.Coordinator @this, Collection.CollectionReason reason, bool effectiveForce)
		{
			this.@this = @this;
			this.reason = reason;
			this.effectiveForce = effectiveForce;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult> Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			// Both clock readings are taken once here and reused for the whole run.
			System.DateTime utcNow = this.@this.deps.clock.UtcNow();
			System.TimeSpan startedMonotonic = this.@this.deps.clock.MonotonicNow();
			// 24 months before the current UTC time. AddMonths keeps the Kind as Utc and clamps
			// the day to the length of the target month.
			System.DateTime initialSince = utcNow.AddMonths(-24);
			string fingerprint = this.@this.deps.fingerprintSource.Invoke(null);
			// Ordinal comparers make source names case-sensitive and culture-independent, so "A"
			// and "a" are treated as separate sources.
			System.Collections.Generic.Dictionary<string, string> cursors = new System.Collections.Generic.Dictionary<string, string>(System.StringComparer.Ordinal);
			System.Collections.Generic.Dictionary<string, CollectionTypes.PowerTransitionSourceStatus> statuses = new System.Collections.Generic.Dictionary<string, CollectionTypes.PowerTransitionSourceStatus>(System.StringComparer.Ordinal);
			System.Collections.Generic.HashSet<string> resetSources = new System.Collections.Generic.HashSet<string>(System.StringComparer.Ordinal);
			System.Collections.Generic.List<string> warnings = new System.Collections.Generic.List<string>();
			// Runs synchronously when this step starts, so the saved cursors are in the map before
			// any page step runs.
			Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.For<System.Tuple<string, string>>(this.@this.deps.cursorsLoader.Invoke(null), new Collection.CursorLoader(cursors));
			Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult> computation2 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new Collection.RunCollectionScope(this.@this, reason, effectiveForce, startedMonotonic, initialSince, fingerprint, cursors, statuses, resetSources, warnings));
			Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult>> part2 = new Collection.ReturnRunStage(computation2);
			return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new Collection.RunBinding(computation1, part2));
		}
	}

	/// <summary>
	/// Copies one saved (source, cursor) pair into the run's map. When several pairs share a
	/// source, the last one loaded wins.
	/// </summary>
	[Serializable]
	internal sealed class CursorLoader : Microsoft.FSharp.Core.FSharpFunc<System.Tuple<string, string>, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>>
	{
		public System.Collections.Generic.Dictionary<string, string> cursors;

		[System.Diagnostics.DebuggerNonUserCode]
		internal CursorLoader(System.Collections.Generic.Dictionary<string, string> cursors)
		{
			this.cursors = cursors;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> Invoke(System.Tuple<string, string> entry)
		{
			string source = entry.Item1;
			string cursor = entry.Item2;
			cursors[source] = cursor;
			return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
		}
	}

	/// <summary>
	/// Returns the prebuilt RunCollectionScope, so that it runs after the cursor load.
	/// </summary>
	[Serializable]
	internal sealed class ReturnRunStage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult>>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult> computation2;

		[System.Diagnostics.DebuggerNonUserCode]
		internal ReturnRunStage(Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult> computation2)
		{
			this.computation2 = computation2;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult> Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			return computation2;
		}
	}

	/// <summary>
	/// Bind step: the cursor load first, then the guarded run.
	/// </summary>
	[Serializable]
	internal sealed class RunBinding : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Collection.CollectionResult>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult>> part2;

		[System.Diagnostics.DebuggerNonUserCode]
		internal RunBinding(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> computation1, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult>> part2)
		{
			this.computation1 = computation1;
			this.part2 = part2;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Collection.CollectionResult> activation)
		{
			return Microsoft.FSharp.Control.AsyncPrimitives.Bind(activation, computation1, part2);
		}
	}

	/// <summary>
	/// Creates the run's counter and flags, with count 0, keepPaging true, and partial and stale
	/// false, and wraps the run body in GuardedRun, so an exception while paging becomes a failed
	/// result.
	/// </summary>
	[Serializable]
	internal sealed class RunCollectionScope : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult>>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Collection.Coordinator @this;

		public Collection.CollectionReason reason;

		public bool effectiveForce;

		public System.TimeSpan startedMonotonic;

		public System.DateTime initialSince;

		public string fingerprint;

		public System.Collections.Generic.Dictionary<string, string> cursors;

		public System.Collections.Generic.Dictionary<string, CollectionTypes.PowerTransitionSourceStatus> statuses;

		public System.Collections.Generic.HashSet<string> resetSources;

		public System.Collections.Generic.List<string> warnings;

		[System.Diagnostics.DebuggerNonUserCode]
		internal RunCollectionScope(Collection.Coordinator @this, Collection.CollectionReason reason, bool effectiveForce, System.TimeSpan startedMonotonic, System.DateTime initialSince, string fingerprint, System.Collections.Generic.Dictionary<string, string> cursors, System.Collections.Generic.Dictionary<string, CollectionTypes.PowerTransitionSourceStatus> statuses, System.Collections.Generic.HashSet<string> resetSources, System.Collections.Generic.List<string> warnings)
		{
			this.@this = @this;
			this.reason = reason;
			this.effectiveForce = effectiveForce;
			this.startedMonotonic = startedMonotonic;
			this.initialSince = initialSince;
			this.fingerprint = fingerprint;
			this.cursors = cursors;
			this.statuses = statuses;
			this.resetSources = resetSources;
			this.warnings = warnings;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult> Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			Microsoft.FSharp.Core.FSharpRef<int> parentCount = new Microsoft.FSharp.Core.FSharpRef<int>(0);
			Microsoft.FSharp.Core.FSharpRef<bool> keepPaging = new Microsoft.FSharp.Core.FSharpRef<bool>(true);
			Microsoft.FSharp.Core.FSharpRef<bool> @partial = new Microsoft.FSharp.Core.FSharpRef<bool>(false);
			Microsoft.FSharp.Core.FSharpRef<bool> stale = new Microsoft.FSharp.Core.FSharpRef<bool>(false);
			Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult> computation1 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new Collection.RunCollection(this.@this, reason, effectiveForce, startedMonotonic, initialSince, fingerprint, cursors, statuses, resetSources, warnings, parentCount, keepPaging, @partial, stale));
			// The same statuses and warnings objects go to both the run and the error guard, so a
			// failed result keeps everything gathered before the exception.
			return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new Collection.GuardedRun(this.@this, statuses, warnings, computation1));
		}
	}

	/// <summary>
	/// Runs the computation under F# async try-with, so an exception raised in the run body is
	/// passed to HandleRunError.
	/// </summary>
	[Serializable]
	internal sealed class GuardedRun : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Collection.CollectionResult>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Collection.Coordinator @this;

		public System.Collections.Generic.Dictionary<string, CollectionTypes.PowerTransitionSourceStatus> statuses;

		public System.Collections.Generic.List<string> warnings;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult> computation;

		[System.Diagnostics.DebuggerNonUserCode]
		internal GuardedRun(Collection.Coordinator @this, System.Collections.Generic.Dictionary<string, CollectionTypes.PowerTransitionSourceStatus> statuses, System.Collections.Generic.List<string> warnings, Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult> computation)
		{
			this.@this = @this;
			this.statuses = statuses;
			this.warnings = warnings;
			this.computation = computation;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Collection.CollectionResult> activation)
		{
			return Microsoft.FSharp.Control.AsyncPrimitives.TryWith(activation, computation, new Collection.HandleRunError(this.@this, statuses, warnings));
		}
	}

	/// <summary>
	/// Turns any exception into Some(failed result), so the run completes with a result rather than
	/// faulting, unless building that result throws.
	/// </summary>
	[Serializable]
	internal sealed class HandleRunError : Microsoft.FSharp.Core.FSharpFunc<Exception, Microsoft.FSharp.Core.FSharpOption<Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult>>>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Collection.Coordinator @this;

		public System.Collections.Generic.Dictionary<string, CollectionTypes.PowerTransitionSourceStatus> statuses;

		public System.Collections.Generic.List<string> warnings;

		[System.Diagnostics.DebuggerNonUserCode]
		internal HandleRunError(Collection.Coordinator @this, System.Collections.Generic.Dictionary<string, CollectionTypes.PowerTransitionSourceStatus> statuses, System.Collections.Generic.List<string> warnings)
		{
			this.@this = @this;
			this.statuses = statuses;
			this.warnings = warnings;
		}

		public override Microsoft.FSharp.Core.FSharpOption<Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult>> Invoke(Exception error)
		{
			return Microsoft.FSharp.Core.FSharpOption<Microsoft.FSharp.Control.FSharpAsync<Collection.CollectionResult>>.Some(Collection.BuildFailedResult(this.@this, statuses, warnings, error));
		}
	}

	/// <summary>
	/// Builds the default Coordinator from the service-backed provider, the CollectionDefaults
	/// clock and the shared default callbacks below.
	/// </summary>
	[Serializable]
	internal sealed class CoordinatorFactory : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Collection.Coordinator>
	{
		[System.Diagnostics.DebuggerNonUserCode]
		internal CoordinatorFactory()
		{
		}

		internal static readonly Collection.CoordinatorFactory FactoryInstance = new Collection.CoordinatorFactory();

		public override Collection.Coordinator Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			// A new ServiceProvider is created for each Coordinator, while the callback objects
			// are single shared instances with no state of their own.
			return new Collection.Coordinator(new Collection.Dependencies(new Collection.ServiceProvider(), Collection.Clock, Collection.FingerprintSource.FingerprintInstance, Collection.RecordsLoader.RecordsLoaderInstance, Collection.RecordsSaver.RecordsSaverInstance, Collection.CursorsLoader.CursorsLoaderInstance, Collection.CursorsSaver.CursorsSaverInstance, Collection.SourceResetter.ResetterInstance));
		}
	}

	/// <summary>
	/// Default fingerprint: returns SystemInfoCollector.CollectSystemInfo(), called once per run.
	/// </summary>
	[Serializable]
	internal sealed class FingerprintSource : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, string>
	{
		[System.Diagnostics.DebuggerNonUserCode]
		internal FingerprintSource()
		{
		}

		internal static readonly Collection.FingerprintSource FingerprintInstance = new Collection.FingerprintSource();

		public override string Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			return SystemInfoCollector.CollectSystemInfo();
		}
	}

	/// <summary>
	/// Default records loader: returns PowerTransitionCache.LoadAllRecords().
	/// </summary>
	[Serializable]
	internal sealed class RecordsLoader : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, PowerTransitionCache.PowerTransitionRecord[]>
	{
		[System.Diagnostics.DebuggerNonUserCode]
		internal RecordsLoader()
		{
		}

		internal static readonly Collection.RecordsLoader RecordsLoaderInstance = new Collection.RecordsLoader();

		public override PowerTransitionCache.PowerTransitionRecord[] Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			return PowerTransitionCache.LoadAllRecords();
		}
	}

	/// <summary>
	/// Default records callback: returns PowerTransitionCache.CountRecords for the array it is
	/// given.
	/// </summary>
	[Serializable]
	internal sealed class RecordsSaver : Microsoft.FSharp.Core.FSharpFunc<PowerTransitionCache.PowerTransitionRecord[], int>
	{
		[System.Diagnostics.DebuggerNonUserCode]
		internal RecordsSaver()
		{
		}

		internal static readonly Collection.RecordsSaver RecordsSaverInstance = new Collection.RecordsSaver();

		public override int Invoke(PowerTransitionCache.PowerTransitionRecord[] records)
		{
			return PowerTransitionCache.CountRecords(records);
		}
	}

	/// <summary>
	/// Default cursor loader: reads string entries from PowerTransitionCache under a looked-up key.
	/// </summary>
	[Serializable]
	internal sealed class CursorsLoader : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, System.Tuple<string, string>[]>
	{
		[System.Diagnostics.DebuggerNonUserCode]
		internal CursorsLoader()
		{
		}

		internal static readonly Collection.CursorsLoader CursorsLoaderInstance = new Collection.CursorsLoader();

		public override System.Tuple<string, string>[] Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			// This is the same key that CursorsSaver and SourceResetter use, so all three work on
			// one set of entries. Change them together.
			return PowerTransitionCache.LoadEntries<string>(ResourceDecoder.LookupString(-1293245393));
		}
	}

	/// <summary>
	/// Default cursor saver: passes the changed pairs to ApplyTransitionSettings under the shared
	/// cursor key.
	/// </summary>
	[Serializable]
	internal sealed class CursorsSaver : Microsoft.FSharp.Core.FSharpFunc<System.Tuple<string, string>[], Microsoft.FSharp.Core.Unit>
	{
		[System.Diagnostics.DebuggerNonUserCode]
		internal CursorsSaver()
		{
		}

		internal static readonly Collection.CursorsSaver CursorsSaverInstance = new Collection.CursorsSaver();

		public override Microsoft.FSharp.Core.Unit Invoke(System.Tuple<string, string>[] cursors)
		{
			PowerTransitionCache.ApplyTransitionSettings<string>(ResourceDecoder.LookupString(-1293245393), cursors);
			return null;
		}
	}

	/// <summary>
	/// Default reset: removes the source's entry under the shared cursor key.
	/// </summary>
	[Serializable]
	internal sealed class SourceResetter : Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>
	{
		[System.Diagnostics.DebuggerNonUserCode]
		internal SourceResetter()
		{
		}

		internal static readonly Collection.SourceResetter ResetterInstance = new Collection.SourceResetter();

		public override Microsoft.FSharp.Core.Unit Invoke(string source)
		{
			PowerTransitionCache.RemoveEntry<string, string>(ResourceDecoder.LookupString(-1293245393), source);
			return null;
		}
	}

	/// <summary>
	/// Sort key for ToSortedStatusArray: the status's name.
	/// </summary>
	[Serializable]
	internal sealed class SourceNameSelector : Microsoft.FSharp.Core.FSharpFunc<CollectionTypes.PowerTransitionSourceStatus, string>
	{
		[System.Diagnostics.DebuggerNonUserCode]
		internal SourceNameSelector()
		{
		}

		internal static readonly Collection.SourceNameSelector NameSelectorInstance = new Collection.SourceNameSelector();

		public override string Invoke(CollectionTypes.PowerTransitionSourceStatus status)
		{
			return status.name;
		}
	}

	/// <summary>
	/// Default clock built on the system time and Stopwatch. AwaitWithTimeout defers to
	/// TimeoutThunk, so the timeout starts when the returned async runs, not when it is created.
	/// </summary>
	[Serializable]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
	[System.Runtime.CompilerServices.SpecialName]
	[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
	internal sealed class SystemClock : Collection.ICollectionClock
	{
		System.DateTime Collection.ICollectionClock.UtcNow()
		{
			return System.DateTime.UtcNow;
		}

		System.TimeSpan Collection.ICollectionClock.MonotonicNow()
		{
			// Converts the Stopwatch tick count to seconds as a double. Example: 30,000,000 ticks
			// at a frequency of 10,000,000 per second gives 3 seconds. Only the difference between
			// two readings carries meaning.
			return System.TimeSpan.FromSeconds((double)System.Diagnostics.Stopwatch.GetTimestamp() / System.Diagnostics.Stopwatch.Frequency);
		}

		/// <summary>
		/// Nothing starts here; the token source, the task and the delay are created only when the
		/// returned async runs.
		/// </summary>
		Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> Collection.ICollectionClock.AwaitWithTimeout(System.TimeSpan timeout, Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage> work)
		{
			return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new Collection.TimeoutThunk(timeout, work));
		}
	}

	/// <summary>
	/// Scopes a new CancellationTokenSource with use, so it is disposed when the timed work ends,
	/// on both the on-time path and the timeout path.
	/// </summary>
	[Serializable]
	internal sealed class TimeoutThunk : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>>
	{
		public System.TimeSpan timeout;

		public Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage> work;

		[System.Diagnostics.DebuggerNonUserCode]
		internal TimeoutThunk(System.TimeSpan timeout, Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage> work)
		{
			this.timeout = timeout;
			this.work = work;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Using(new System.Threading.CancellationTokenSource(), new Collection.CancellationScope(timeout, work));
		}
	}

	/// <summary>
	/// Starts the work as a task under the scope's token, races it against Task.Delay(timeout), and
	/// lets ProviderCompletion decide based on whichever finished first.
	/// </summary>
	[Serializable]
	internal sealed class CancellationScope : Microsoft.FSharp.Core.FSharpFunc<System.Threading.CancellationTokenSource, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>>
	{
		public System.TimeSpan timeout;

		public Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage> work;

		[System.Diagnostics.DebuggerNonUserCode]
		internal CancellationScope(System.TimeSpan timeout, Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage> work)
		{
			this.timeout = timeout;
			this.work = work;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> Invoke(System.Threading.CancellationTokenSource cancellation)
		{
			// RunContinuationsAsynchronously keeps code awaiting this task from running inline on
			// the thread that completes it.
			System.Threading.Tasks.Task<CollectionTypes.PowerTransitionCollectPage> providerTask = Microsoft.FSharp.Control.FSharpAsync.StartAsTask(work, Microsoft.FSharp.Core.FSharpOption<System.Threading.Tasks.TaskCreationOptions>.Some(System.Threading.Tasks.TaskCreationOptions.RunContinuationsAsynchronously), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancellation.Token));
			Microsoft.FSharp.Control.FSharpAsync<System.Threading.Tasks.Task> computation1 = Microsoft.FSharp.Control.FSharpAsync.AwaitTask<System.Threading.Tasks.Task>(System.Threading.Tasks.Task.WhenAny(providerTask, System.Threading.Tasks.Task.Delay(timeout)));
			Microsoft.FSharp.Core.FSharpFunc<System.Threading.Tasks.Task, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>> binder = new Collection.ProviderCompletion(cancellation, providerTask);
			return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new Collection.TaskBinding(computation1, binder));
		}
	}

	/// <summary>
	/// Bind step: waits for the first finished task of the race, then passes it to
	/// ProviderCompletion.
	/// </summary>
	[Serializable]
	internal sealed class TaskBinding : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<System.Threading.Tasks.Task> computation;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Core.FSharpFunc<System.Threading.Tasks.Task, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>> binder;

		[System.Diagnostics.DebuggerNonUserCode]
		internal TaskBinding(Microsoft.FSharp.Control.FSharpAsync<System.Threading.Tasks.Task> computation, Microsoft.FSharp.Core.FSharpFunc<System.Threading.Tasks.Task, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>> binder)
		{
			this.computation = computation;
			this.binder = binder;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> activation)
		{
			return Microsoft.FSharp.Control.AsyncPrimitives.Bind(activation, computation, binder);
		}
	}

	/// <summary>
	/// Decides the outcome of the race. If the work finished first, its page is awaited and wrapped
	/// in Some, and a fault or cancellation of the work propagates. If the delay finished first,
	/// the token is cancelled and the work is still awaited to completion, after which the result
	/// is None whether the work returned a page or threw.
	/// </summary>
	[Serializable]
	internal sealed class ProviderCompletion : Microsoft.FSharp.Core.FSharpFunc<System.Threading.Tasks.Task, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>>
	{
		public System.Threading.CancellationTokenSource cancellation;

		public System.Threading.Tasks.Task<CollectionTypes.PowerTransitionCollectPage> providerTask;

		[System.Diagnostics.DebuggerNonUserCode]
		internal ProviderCompletion(System.Threading.CancellationTokenSource cancellation, System.Threading.Tasks.Task<CollectionTypes.PowerTransitionCollectPage> providerTask)
		{
			this.cancellation = cancellation;
			this.providerTask = providerTask;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> Invoke(System.Threading.Tasks.Task completed)
		{
			// Reference comparison against the provider task. WhenAny returns the first task to
			// finish, so a match means the work beat the delay.
			if (object.ReferenceEquals(completed, providerTask))
			{
				Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage> computation1 = Microsoft.FSharp.Control.FSharpAsync.AwaitTask(providerTask);
				Microsoft.FSharp.Core.FSharpFunc<CollectionTypes.PowerTransitionCollectPage, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>> binder = Collection.PageSomeMapper.PageSomeMapperInstance;
				return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new Collection.PageSomeBinding(computation1, binder));
			}
			else
			{
				// Cancels only the work's token. The wait below still lasts until the work reacts
				// or finishes, so a provider that ignores cancellation stretches the total time
				// past the timeout.
				cancellation.Cancel();
				Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> computation2 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new Collection.AwaitProviderThunk(providerTask));
				return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new Collection.TimeoutGuard(computation2));
			}
		}
	}

	/// <summary>
	/// Wraps an on-time page in Some. One shared instance is used because it keeps no state.
	/// </summary>
	[Serializable]
	internal sealed class PageSomeMapper : Microsoft.FSharp.Core.FSharpFunc<CollectionTypes.PowerTransitionCollectPage, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>>
	{
		[System.Diagnostics.DebuggerNonUserCode]
		internal PageSomeMapper()
		{
		}

		internal static readonly Collection.PageSomeMapper PageSomeMapperInstance = new Collection.PageSomeMapper();

		public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> Invoke(CollectionTypes.PowerTransitionCollectPage response)
		{
			Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage> value = Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>.Some(response);
			return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new Collection.PageSomeSuccess(value));
		}
	}

	/// <summary>
	/// Completes an activation with the Some-wrapped on-time page.
	/// </summary>
	[Serializable]
	internal sealed class PageSomeSuccess : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage> value;

		[System.Diagnostics.DebuggerNonUserCode]
		internal PageSomeSuccess(Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage> value)
		{
			this.value = value;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> activation)
		{
			return Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>.Success(activation, value);
		}
	}

	/// <summary>
	/// Bind step: awaits the provider task, then wraps its page in Some.
	/// </summary>
	[Serializable]
	internal sealed class PageSomeBinding : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage> computation;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Core.FSharpFunc<CollectionTypes.PowerTransitionCollectPage, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>> binder;

		[System.Diagnostics.DebuggerNonUserCode]
		internal PageSomeBinding(Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage> computation, Microsoft.FSharp.Core.FSharpFunc<CollectionTypes.PowerTransitionCollectPage, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>> binder)
		{
			this.computation = computation;
			this.binder = binder;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> activation)
		{
			return Microsoft.FSharp.Control.AsyncPrimitives.Bind(activation, computation, binder);
		}
	}

	/// <summary>
	/// Runs the post-timeout wait under try-with, so any exception, including the cancellation just
	/// requested, becomes None.
	/// </summary>
	[Serializable]
	internal sealed class TimeoutGuard : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> computation;

		[System.Diagnostics.DebuggerNonUserCode]
		internal TimeoutGuard(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> computation)
		{
			this.computation = computation;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> activation)
		{
			return Microsoft.FSharp.Control.AsyncPrimitives.TryWith(activation, computation, Collection.ExceptionToNone.ExceptionMapperInstance);
		}
	}

	/// <summary>
	/// Maps every exception to the None async from NoPageAsync. The handler always returns Some, so
	/// no exception escapes the post-timeout wait.
	/// </summary>
	[Serializable]
	internal sealed class ExceptionToNone : Microsoft.FSharp.Core.FSharpFunc<Exception, Microsoft.FSharp.Core.FSharpOption<Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>>>
	{
		[System.Diagnostics.DebuggerNonUserCode]
		internal ExceptionToNone()
		{
		}

		internal static readonly Collection.ExceptionToNone ExceptionMapperInstance = new Collection.ExceptionToNone();

		public override Microsoft.FSharp.Core.FSharpOption<Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>> Invoke(Exception error)
		{
			return Microsoft.FSharp.Core.FSharpOption<Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>>.Some(Collection.NoPageAsync(error));
		}
	}

	/// <summary>
	/// Bind step: awaits the cancelled work, then hands its page to the mapper that discards it.
	/// </summary>
	[Serializable]
	internal sealed class PageBinding : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage> computation;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Core.FSharpFunc<CollectionTypes.PowerTransitionCollectPage, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>> binder;

		[System.Diagnostics.DebuggerNonUserCode]
		internal PageBinding(Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage> computation, Microsoft.FSharp.Core.FSharpFunc<CollectionTypes.PowerTransitionCollectPage, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>> binder)
		{
			this.computation = computation;
			this.binder = binder;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> activation)
		{
			return Microsoft.FSharp.Control.AsyncPrimitives.Bind(activation, computation, binder);
		}
	}

	/// <summary>
	/// After a timeout, waits for the cancelled work to end and then discards whatever page it
	/// produced.
	/// </summary>
	[Serializable]
	internal sealed class AwaitProviderThunk : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>>
	{
		public System.Threading.Tasks.Task<CollectionTypes.PowerTransitionCollectPage> providerTask;

		[System.Diagnostics.DebuggerNonUserCode]
		internal AwaitProviderThunk(System.Threading.Tasks.Task<CollectionTypes.PowerTransitionCollectPage> providerTask)
		{
			this.providerTask = providerTask;
		}

		public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> Invoke(Microsoft.FSharp.Core.Unit unit)
		{
			Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage> computation1 = Microsoft.FSharp.Control.FSharpAsync.AwaitTask(providerTask);
			Microsoft.FSharp.Core.FSharpFunc<CollectionTypes.PowerTransitionCollectPage, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>> binder = Collection.PageNoneMapper.PageNoneMapperInstance;
			return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new Collection.PageBinding(computation1, binder));
		}
	}

	/// <summary>
	/// Ignores its page and completes with None, so a page that arrives after the timeout is
	/// dropped.
	/// </summary>
	[Serializable]
	internal sealed class PageNoneMapper : Microsoft.FSharp.Core.FSharpFunc<CollectionTypes.PowerTransitionCollectPage, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>>
	{
		[System.Diagnostics.DebuggerNonUserCode]
		internal PageNoneMapper()
		{
		}

		internal static readonly Collection.PageNoneMapper PageNoneMapperInstance = new Collection.PageNoneMapper();

		public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> Invoke(CollectionTypes.PowerTransitionCollectPage page)
		{
			return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new Collection.EmptySuccess(null));
		}
	}

	/// <summary>
	/// Completes an activation with the stored option, which PageNoneMapper sets to None.
	/// </summary>
	[Serializable]
	internal sealed class EmptySuccess : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage> value;

		[System.Diagnostics.DebuggerNonUserCode]
		internal EmptySuccess(Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage> value)
		{
			this.value = value;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> activation)
		{
			return Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>.Success(activation, value);
		}
	}

	/// <summary>
	/// Completes an activation with the stored option, which NoPageAsync sets to None.
	/// </summary>
	[Serializable]
	internal sealed class OptionValueSuccess : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>, Microsoft.FSharp.Control.AsyncReturn>
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage> value;

		[System.Diagnostics.DebuggerNonUserCode]
		internal OptionValueSuccess(Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage> value)
		{
			this.value = value;
		}

		public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> activation)
		{
			return Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>>.Success(activation, value);
		}
	}

	/// <summary>
	/// Time source and timeout wrapper for runs. UtcNow gives calendar time and MonotonicNow gives
	/// readings for measuring elapsed time. AwaitWithTimeout, as SystemClock implements it, yields
	/// Some(page) when the work finishes in time and None after a timeout.
	/// </summary>
	[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
	public interface ICollectionClock
	{
		/// <summary>
		/// Read once per run in SetupCollection to compute the initial since time.
		/// </summary>
		System.DateTime UtcNow();

		/// <summary>
		/// Read once per run in SetupCollection and stored as startedMonotonic.
		/// </summary>
		System.TimeSpan MonotonicNow();

		/// <summary>
		/// The work passes in unstarted; this method decides when it starts and how long to wait
		/// for it.
		/// </summary>
		[Microsoft.FSharp.Core.CompilationArgumentCounts(new[] { 1, 1 })]
		Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<CollectionTypes.PowerTransitionCollectPage>> AwaitWithTimeout(System.TimeSpan timeout, Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage> work);
	}

	/// <summary>
	/// Source of pages: Collect takes one request and returns an async page. The default
	/// implementation builds a protobuf request from it and sends it through Sensors.Service.
	/// </summary>
	[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
	public interface IPowerTransitionProvider
	{
		Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage> Collect(CollectionTypes.PowerTransitionCollectRequest request);
	}
}
}
