/*
 * Builds and describes OperationAttribution values and wraps four optional measurements in small
 * value types. `empty()` returns a new blank record with empty strings, zeroed numbers and unset
 * optional values. The other members of the outer class read the shared default instance, the
 * message parser and each field's wire number from Renvato.Protocol.DefaultFactories, so the
 * numbers live in one place. Under Types, four immutable wrappers each hold one string, int or
 * double and compare, order and hash by that single value. The two double-based wrappers have
 * their own rules for NaN.
 */
#pragma warning disable 1591, 0612, 3021, 8981

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace BraveBex
{
	/// <summary>
	/// The class holds no state of its own. Each member either builds a new value or reads
	/// DefaultFactories, so the order of calls among them does not matter.
	/// </summary>
	[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)7)]
	public static class OperationAttributionModule
	{
		/// <summary>
		/// Builds a new OperationAttribution on every call instead of handing out the shared
		/// DefaultValue, so changes to one result cannot reach another caller. The four optional
		/// measurements start as ValueNone rather than zero, which keeps an unset value apart from
		/// a measured 0.0 or 0. Every other text value starts as string.Empty, every other number
		/// as zero, and the first constructor argument is null.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static global::BraveBex.OperationAttribution empty()
		{
			// These four ValueOption locals are declared first, but they are the last four
			// arguments of the constructor call below. When editing, follow the call's order, not
			// the order of the declarations.
			global::Microsoft.FSharp.Core.FSharpValueOption<double> attributedWaitMs = global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone;
			global::Microsoft.FSharp.Core.FSharpValueOption<double> attributedWaitWithinDurationMs = global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone;
			global::Microsoft.FSharp.Core.FSharpValueOption<int> attributedProcessId = global::Microsoft.FSharp.Core.FSharpValueOption<int>.ValueNone;
			global::Microsoft.FSharp.Core.FSharpValueOption<string> attributedCreationTimeFileTime = global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone;
			// The sixteen plain values below are matched to constructor parameters by position
			// alone: ten strings, four uints, one double and one ulong. Any change to the
			// constructor's parameter list has to be mirrored here argument by argument.
			string str = string.Empty;
			string str2 = string.Empty;
			uint num = 0u;
			string str3 = string.Empty;
			string str4 = string.Empty;
			string str5 = string.Empty;
			string str6 = string.Empty;
			string str7 = string.Empty;
			string str8 = string.Empty;
			double num2 = 0.0;
			ulong num3 = 0uL;
			uint num4 = 0u;
			uint num5 = 0u;
			uint num6 = 0u;
			string str9 = string.Empty;
			string str10 = string.Empty;
			// Argument order is: null, two strings, a uint, six strings, the double, the ulong,
			// three uints, two strings, and then the optionals. The optionals come in the order
			// wait, wait-within-duration, process id and creation time, 21 arguments in total.
			return new global::BraveBex.OperationAttribution(null, str, str2, num, str3, str4, str5, str6, str7, str8, num2, num3, num4, num5, num6, str9, str10, attributedWaitMs, attributedWaitWithinDurationMs, attributedProcessId, attributedCreationTimeFileTime);
		}

		/// <summary>
		/// This property is internal and returns whatever DefaultFactories holds each time it is
		/// read. Nothing is cached here. Code outside the assembly cannot reach it and has
		/// `empty()` for a blank record.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)9)]
		internal static global::BraveBex.OperationAttribution DefaultValue
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
			get
			{
				return global::Renvato.Protocol.DefaultFactories.OperationAttributionDefaultValue;
			}
		}

		/// <summary>
		/// This property is public and returns the Value of
		/// DefaultFactories.OperationAttributionParser. That is a Google.Protobuf MessageParser
		/// that turns encoded bytes or streams into OperationAttribution instances.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)9)]
		public static pb::MessageParser<global::BraveBex.OperationAttribution> Parser
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
			get
			{
				return global::Renvato.Protocol.DefaultFactories.OperationAttributionParser.Value;
			}
		}

		/// <summary>
		/// This property and every FieldNumber property after it forward to a constant of the same
		/// stem on DefaultFactories. They are the field numbers the protobuf wire format uses to
		/// identify each field. Once encoded data exists, changing one makes older data decode into
		/// the wrong field or be skipped.
		/// </summary>
		[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)9)]
		public static int IdFieldNumber
		{
			get
			{
				return global::Renvato.Protocol.DefaultFactories.OperationAttributionIdFieldNumber;
			}
		}

		[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)9)]
		public static int OperationIdFieldNumber
		{
			get
			{
				return global::Renvato.Protocol.DefaultFactories.OperationAttributionOperationIdFieldNumber;
			}
		}

		[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)9)]
		public static int RecordRevisionFieldNumber
		{
			get
			{
				return global::Renvato.Protocol.DefaultFactories.OperationAttributionRecordRevisionFieldNumber;
			}
		}

		[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)9)]
		public static int OccurredAtFieldNumber
		{
			get
			{
				return global::Renvato.Protocol.DefaultFactories.OperationAttributionOccurredAtFieldNumber;
			}
		}

		[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)9)]
		public static int AnchorTypeFieldNumber
		{
			get
			{
				return global::Renvato.Protocol.DefaultFactories.OperationAttributionAnchorTypeFieldNumber;
			}
		}

		[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)9)]
		public static int AttributedKindFieldNumber
		{
			get
			{
				return global::Renvato.Protocol.DefaultFactories.OperationAttributionAttributedKindFieldNumber;
			}
		}

		[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)9)]
		public static int AttributedNameFieldNumber
		{
			get
			{
				return global::Renvato.Protocol.DefaultFactories.OperationAttributionAttributedNameFieldNumber;
			}
		}

		[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)9)]
		public static int AttributedPublisherFieldNumber
		{
			get
			{
				return global::Renvato.Protocol.DefaultFactories.OperationAttributionAttributedPublisherFieldNumber;
			}
		}

		[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)9)]
		public static int EvidenceClassFieldNumber
		{
			get
			{
				return global::Renvato.Protocol.DefaultFactories.OperationAttributionEvidenceClassFieldNumber;
			}
		}

		[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)9)]
		public static int CpuMsFieldNumber
		{
			get
			{
				return global::Renvato.Protocol.DefaultFactories.OperationAttributionCpuMsFieldNumber;
			}
		}

		[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)9)]
		public static int IoBytesFieldNumber
		{
			get
			{
				return global::Renvato.Protocol.DefaultFactories.OperationAttributionIoBytesFieldNumber;
			}
		}

		[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)9)]
		public static int NetEventCountFieldNumber
		{
			get
			{
				return global::Renvato.Protocol.DefaultFactories.OperationAttributionNetEventCountFieldNumber;
			}
		}

		[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)9)]
		public static int SpawnCountFieldNumber
		{
			get
			{
				return global::Renvato.Protocol.DefaultFactories.OperationAttributionSpawnCountFieldNumber;
			}
		}

		[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)9)]
		public static int ArtifactTouchCountFieldNumber
		{
			get
			{
				return global::Renvato.Protocol.DefaultFactories.OperationAttributionArtifactTouchCountFieldNumber;
			}
		}

		/// <summary>
		/// The order of these properties says nothing about the numbers they return. Only the
		/// matching DefaultFactories constants decide those, so sorting or regrouping these getters
		/// is harmless.
		/// </summary>
		[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)9)]
		public static int AttributedWaitMsFieldNumber
		{
			get
			{
				return global::Renvato.Protocol.DefaultFactories.OperationAttributionAttributedWaitMsFieldNumber;
			}
		}

		[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)9)]
		public static int PhaseKeyFieldNumber
		{
			get
			{
				return global::Renvato.Protocol.DefaultFactories.OperationAttributionPhaseKeyFieldNumber;
			}
		}

		[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)9)]
		public static int QualityFieldNumber
		{
			get
			{
				return global::Renvato.Protocol.DefaultFactories.OperationAttributionQualityFieldNumber;
			}
		}

		/// <summary>
		/// This field number and the two after it have the same names as optional values that
		/// `empty()` leaves as ValueNone, and as wrapper classes under Types.
		/// </summary>
		[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)9)]
		public static int AttributedWaitWithinDurationMsFieldNumber
		{
			get
			{
				return global::Renvato.Protocol.DefaultFactories.OperationAttributionAttributedWaitWithinDurationMsFieldNumber;
			}
		}

		[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)9)]
		public static int AttributedProcessIdFieldNumber
		{
			get
			{
				return global::Renvato.Protocol.DefaultFactories.OperationAttributionAttributedProcessIdFieldNumber;
			}
		}

		[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)9)]
		public static int AttributedCreationTimeFileTimeFieldNumber
		{
			get
			{
				return global::Renvato.Protocol.DefaultFactories.OperationAttributionAttributedCreationTimeFileTimeFieldNumber;
			}
		}

		/// <summary>
		/// Holds four single-case wrapper classes. Each stores one payload in a readonly field,
		/// exposes it through Item, always reports Tag 0, and bases equality, ordering and hashing
		/// on that payload alone.
		/// </summary>
		[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)7)]
		public static class Types
		{
			/// <summary>
			/// Wraps one string. Equality uses ordinal string.Equals, and ordering uses
			/// CompareOrdinal, so the result ignores culture and follows UTF-16 code units. For
			/// example, "Z" (90) sorts before "a" (97).
			/// </summary>
			[global::System.Serializable]
			[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
			[global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
			[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)1)]
			public sealed class AttributedCreationTimeFileTime : global::System.IEquatable<global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime>, global::System.IComparable, global::System.Collections.IStructuralComparable
			{
				/// <summary>
				/// Set only in the constructor and never reassigned, so an instance cannot change
				/// after creation and can be shared freely. Neither the constructor nor the factory
				/// checks for null, so this field may hold null.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable(0)]
				internal readonly string item;

				/// <summary>
				/// The constructor is internal, and NewAttributedCreationTimeFileTime is the public
				/// way to build an instance. The DynamicDependency attribute asks .NET trimming to
				/// keep the listed members of this type whenever this constructor is kept.
				/// </summary>
				[global::System.Diagnostics.CodeAnalysis.DynamicDependency((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes)1632, typeof(global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime))]
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				internal AttributedCreationTimeFileTime(string item)
				{
					this.item = item;
				}

				/// <summary>
				/// Does nothing beyond calling the constructor. Every call returns a new object,
				/// even for equal strings, so compare instances with Equals, not by reference.
				/// </summary>
				[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)8, 0)]
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public static global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime NewAttributedCreationTimeFileTime(string item)
				{
					return new global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime(item);
				}

				[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 0, 0)]
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public string Item
				{
					[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
					get
					{
						return item;
					}
				}

				/// <summary>
				/// Always 0, because the type has one case only. Code that switches on Tag will
				/// never see any other value.
				/// </summary>
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Diagnostics.DebuggerBrowsable(0)]
				public int Tag
				{
					[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
					get
					{
						return 0;
					}
				}

				/// <summary>
				/// Supplies the text for the DebuggerDisplay attribute above, where "nq" drops the
				/// surrounding quotes. The format comes from ResourceDecoder.LookupString with the
				/// same key in all four wrapper classes, so their debugger text is built alike.
				/// </summary>
				[global::System.Runtime.CompilerServices.SpecialName]
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				internal object __DebugDisplay()
				{
					return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
				}

				/// <summary>
				/// Uses the same printf formatting as the debug display, but with a separate
				/// looked-up format and the wrapper type itself as the last type argument. Its text
				/// therefore need not match what the debugger shows.
				/// </summary>
				public override string ToString()
				{
					return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
				}

				/// <summary>
				/// Orders by the ordinal value of the stored string. A non-null instance compared
				/// with a null argument returns 1, so nulls sort first. For example, "abc" against
				/// "abd" gives -1.
				/// </summary>
				public int CompareTo(global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime obj)
				{
					if (this == null)
					{
						return (obj == null) ? 0 : (-1);
					}
					if (obj != null)
					{
						global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime attributedCreationTimeFileTime = this;
						global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime attributedCreationTimeFileTime2 = obj;
						// CompareOrdinal can return any signed number. The nested test reduces it
						// to exactly 1, -1 or 0, which may take two calls. A null item counts as
						// less than any string, including "".
						return (string.CompareOrdinal(attributedCreationTimeFileTime.item, attributedCreationTimeFileTime2.item) > 0) ? 1 : ((string.CompareOrdinal(attributedCreationTimeFileTime.item, attributedCreationTimeFileTime2.item) < 0) ? (-1) : 0);
					}
					return 1;
				}

				/// <summary>
				/// The cast throws InvalidCastException when the argument is another type. A null
				/// argument casts to null and reaches the typed overload, which returns 1.
				/// </summary>
				public int CompareTo(object obj)
				{
					return CompareTo((global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime)obj);
				}

				/// <summary>
				/// The IComparer is not used by this string version. The argument is cast up front,
				/// with the same exception for a wrong type. The test below then compares this item
				/// against the cast argument's item.
				/// </summary>
				public int CompareTo(object obj, global::System.Collections.IComparer comp)
				{
					global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime attributedCreationTimeFileTime = (global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime)obj;
					if (this == null)
					{
						return ((global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime)obj != null) ? (-1) : 0;
					}
					if ((global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime)obj != null)
					{
						global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime attributedCreationTimeFileTime2 = this;
						global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime attributedCreationTimeFileTime3 = attributedCreationTimeFileTime;
						return (string.CompareOrdinal(attributedCreationTimeFileTime2.item, attributedCreationTimeFileTime3.item) > 0) ? 1 : ((string.CompareOrdinal(attributedCreationTimeFileTime2.item, attributedCreationTimeFileTime3.item) < 0) ? (-1) : 0);
					}
					return 1;
				}

				/// <summary>
				/// The running value starts at 0, so the mixing term (num &lt;&lt; 6) + (num
				/// &gt;&gt; 2) adds nothing. The result is the string's hash plus the fixed
				/// constant below. For example, a string hash of 100 gives 100 - 1640531527 =
				/// -1640531427. The comp argument is not consulted.
				/// </summary>
				public int GetHashCode(global::System.Collections.IEqualityComparer comp)
				{
					if (this != null)
					{
						int num = 0;
						global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime attributedCreationTimeFileTime = this;
						num = 0;
						int num2 = -1640531527;
						string text = attributedCreationTimeFileTime.item;
						int num3;
						// A null item contributes 0, so a wrapper around null hashes to the
						// constant alone. That agrees with Equals, which treats two null items as
						// equal.
						if (text != null)
						{
							// On .NET, string.GetHashCode may differ from one process to the next.
							// Hashes built here are only meaningful within the running process and
							// must not be stored or sent elsewhere.
							int hashCode = text.GetHashCode();
							num3 = hashCode;
						}
						else
						{
							num3 = 0;
						}
						num = num2 + (num3 + ((num << 6) + (num >> 2)));
						return num;
					}
					return 0;
				}

				/// <summary>
				/// Passes F#'s GenericEqualityComparer to the comparer overload, so both
				/// GetHashCode forms give the same number for the same item.
				/// </summary>
				public override int GetHashCode()
				{
					return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
				}

				/// <summary>
				/// Compares items with ordinal, case-sensitive string.Equals, so "a" and "A" differ
				/// while two null items match. The comp argument is ignored, so every comparer
				/// gives the same answer.
				/// </summary>
				public bool Equals(global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime obj, global::System.Collections.IEqualityComparer comp)
				{
					if (this == null)
					{
						return obj == null;
					}
					if (obj != null)
					{
						global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime attributedCreationTimeFileTime = this;
						global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime attributedCreationTimeFileTime2 = obj;
						return string.Equals(attributedCreationTimeFileTime.item, attributedCreationTimeFileTime2.item);
					}
					return false;
				}

				/// <summary>
				/// Uses `as` instead of a cast, so a null argument or one of another type returns
				/// false without throwing, unlike CompareTo(object).
				/// </summary>
				public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
				{
					global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime attributedCreationTimeFileTime = this;
					global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime attributedCreationTimeFileTime2 = obj as global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime;
					if (attributedCreationTimeFileTime2 != null)
					{
						return attributedCreationTimeFileTime.Equals(attributedCreationTimeFileTime2, comp);
					}
					return false;
				}

				public bool Equals(global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime obj)
				{
					if (this == null)
					{
						return obj == null;
					}
					if (obj != null)
					{
						global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime attributedCreationTimeFileTime = this;
						global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime attributedCreationTimeFileTime2 = obj;
						return string.Equals(attributedCreationTimeFileTime.item, attributedCreationTimeFileTime2.item);
					}
					return false;
				}

				/// <summary>
				/// Hands matching instances to the typed Equals. Both equality and hashing look
				/// only at item, so equal instances always hash alike, as hashed collections
				/// require.
				/// </summary>
				public override bool Equals(object obj)
				{
					global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime attributedCreationTimeFileTime = obj as global::BraveBex.OperationAttributionModule.Types.AttributedCreationTimeFileTime;
					if (attributedCreationTimeFileTime != null)
					{
						return Equals(attributedCreationTimeFileTime);
					}
					return false;
				}
			}

			/// <summary>
			/// Wraps one int and has the same members as the string wrapper above. Ordering and
			/// equality are plain integer ones, and the hash is the integer itself shifted by the
			/// constant.
			/// </summary>
			[global::System.Serializable]
			[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
			[global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
			[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)1)]
			public sealed class AttributedProcessId : global::System.IEquatable<global::BraveBex.OperationAttributionModule.Types.AttributedProcessId>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::BraveBex.OperationAttributionModule.Types.AttributedProcessId>, global::System.IComparable, global::System.Collections.IStructuralComparable
			{
				/// <summary>
				/// Readonly and set only by the constructor. Any int is accepted, including zero
				/// and negative values, since nothing here checks the range.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable(0)]
				internal readonly int item;

				[global::System.Diagnostics.CodeAnalysis.DynamicDependency((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes)1632, typeof(global::BraveBex.OperationAttributionModule.Types.AttributedProcessId))]
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				internal AttributedProcessId(int item)
				{
					this.item = item;
				}

				[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)8, 0)]
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public static global::BraveBex.OperationAttributionModule.Types.AttributedProcessId NewAttributedProcessId(int item)
				{
					return new global::BraveBex.OperationAttributionModule.Types.AttributedProcessId(item);
				}

				[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 0, 0)]
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public int Item
				{
					[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
					get
					{
						return item;
					}
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Diagnostics.DebuggerBrowsable(0)]
				public int Tag
				{
					[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
					get
					{
						return 0;
					}
				}

				[global::System.Runtime.CompilerServices.SpecialName]
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				internal object __DebugDisplay()
				{
					return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.OperationAttributionModule.Types.AttributedProcessId, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.OperationAttributionModule.Types.AttributedProcessId, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
				}

				public override string ToString()
				{
					return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.OperationAttributionModule.Types.AttributedProcessId, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.OperationAttributionModule.Types.AttributedProcessId, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::BraveBex.OperationAttributionModule.Types.AttributedProcessId>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
				}

				/// <summary>
				/// A null argument returns 1 and the non-generic overload casts, as in the string
				/// wrapper. Two non-null instances are ordered purely by their int payloads.
				/// </summary>
				public int CompareTo(global::BraveBex.OperationAttributionModule.Types.AttributedProcessId obj)
				{
					if (this == null)
					{
						return (obj == null) ? 0 : (-1);
					}
					if (obj != null)
					{
						global::BraveBex.OperationAttributionModule.Types.AttributedProcessId attributedProcessId = this;
						global::BraveBex.OperationAttributionModule.Types.AttributedProcessId attributedProcessId2 = obj;
						_ = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
						int num = attributedProcessId.item;
						int num2 = attributedProcessId2.item;
						// The result comes from two 0-or-1 flags rather than subtracting the
						// values, so it cannot overflow. For example, 5 against 3 gives 1 - 0 = 1,
						// and 3 against 5 gives 0 - 1 = -1. int.MinValue against 1 still gives -1,
						// where int.MinValue - 1 would wrap to a positive number.
						return ((num > num2) ? 1 : 0) - ((num < num2) ? 1 : 0);
					}
					return 1;
				}

				public int CompareTo(object obj)
				{
					return CompareTo((global::BraveBex.OperationAttributionModule.Types.AttributedProcessId)obj);
				}

				/// <summary>
				/// The IComparer argument is ignored for ints. A wrong argument type throws during
				/// the cast before any comparison happens.
				/// </summary>
				public int CompareTo(object obj, global::System.Collections.IComparer comp)
				{
					global::BraveBex.OperationAttributionModule.Types.AttributedProcessId attributedProcessId = (global::BraveBex.OperationAttributionModule.Types.AttributedProcessId)obj;
					if (this == null)
					{
						return ((global::BraveBex.OperationAttributionModule.Types.AttributedProcessId)obj != null) ? (-1) : 0;
					}
					if ((global::BraveBex.OperationAttributionModule.Types.AttributedProcessId)obj != null)
					{
						global::BraveBex.OperationAttributionModule.Types.AttributedProcessId attributedProcessId2 = this;
						global::BraveBex.OperationAttributionModule.Types.AttributedProcessId attributedProcessId3 = attributedProcessId;
						int num = attributedProcessId2.item;
						int num2 = attributedProcessId3.item;
						return ((num > num2) ? 1 : 0) - ((num < num2) ? 1 : 0);
					}
					return 1;
				}

				public int GetHashCode(global::System.Collections.IEqualityComparer comp)
				{
					if (this != null)
					{
						int num = 0;
						global::BraveBex.OperationAttributionModule.Types.AttributedProcessId attributedProcessId = this;
						num = 0;
						// The hash is the payload plus the fixed constant. For example, item 42
						// gives 42 - 1640531527 = -1640531485, and item 0 gives the constant
						// alone.
						num = -1640531527 + (attributedProcessId.item + ((num << 6) + (num >> 2)));
						return num;
					}
					return 0;
				}

				public override int GetHashCode()
				{
					return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
				}

				public bool Equals(global::BraveBex.OperationAttributionModule.Types.AttributedProcessId obj, global::System.Collections.IEqualityComparer comp)
				{
					if (this == null)
					{
						return obj == null;
					}
					if (obj != null)
					{
						global::BraveBex.OperationAttributionModule.Types.AttributedProcessId attributedProcessId = this;
						global::BraveBex.OperationAttributionModule.Types.AttributedProcessId attributedProcessId2 = obj;
						// Plain integer equality, so this overload and the typed Equals below
						// always agree.
						return attributedProcessId.item == attributedProcessId2.item;
					}
					return false;
				}

				public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
				{
					global::BraveBex.OperationAttributionModule.Types.AttributedProcessId attributedProcessId = this;
					global::BraveBex.OperationAttributionModule.Types.AttributedProcessId attributedProcessId2 = obj as global::BraveBex.OperationAttributionModule.Types.AttributedProcessId;
					if (attributedProcessId2 != null)
					{
						return attributedProcessId.Equals(attributedProcessId2, comp);
					}
					return false;
				}

				public bool Equals(global::BraveBex.OperationAttributionModule.Types.AttributedProcessId obj)
				{
					if (this == null)
					{
						return obj == null;
					}
					if (obj != null)
					{
						global::BraveBex.OperationAttributionModule.Types.AttributedProcessId attributedProcessId = this;
						global::BraveBex.OperationAttributionModule.Types.AttributedProcessId attributedProcessId2 = obj;
						return attributedProcessId.item == attributedProcessId2.item;
					}
					return false;
				}

				public override bool Equals(object obj)
				{
					global::BraveBex.OperationAttributionModule.Types.AttributedProcessId attributedProcessId = obj as global::BraveBex.OperationAttributionModule.Types.AttributedProcessId;
					if (attributedProcessId != null)
					{
						return Equals(attributedProcessId);
					}
					return false;
				}
			}

			/// <summary>
			/// Wraps one double and follows the int wrapper's structure. NaN fails every ordinary
			/// comparison, so ordering and equality add special handling for it below.
			/// </summary>
			[global::System.Serializable]
			[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
			[global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
			[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)1)]
			public sealed class AttributedWaitMs : global::System.IEquatable<global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs>, global::System.IComparable, global::System.Collections.IStructuralComparable
			{
				/// <summary>
				/// Readonly and accepts any double, including NaN, infinities and negative zero,
				/// because neither the constructor nor the factory checks.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable(0)]
				internal readonly double item;

				[global::System.Diagnostics.CodeAnalysis.DynamicDependency((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes)1632, typeof(global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs))]
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				internal AttributedWaitMs(double item)
				{
					this.item = item;
				}

				[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)8, 0)]
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public static global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs NewAttributedWaitMs(double item)
				{
					return new global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs(item);
				}

				[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 0, 0)]
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public double Item
				{
					[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
					get
					{
						return item;
					}
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Diagnostics.DebuggerBrowsable(0)]
				public int Tag
				{
					[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
					get
					{
						return 0;
					}
				}

				[global::System.Runtime.CompilerServices.SpecialName]
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				internal object __DebugDisplay()
				{
					return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
				}

				public override string ToString()
				{
					return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
				}

				/// <summary>
				/// Non-null values are ordered by &lt;, &gt; and ==. For example, 2.5 against 4.0
				/// gives -1, and 4.0 against 4.0 gives 0.
				/// </summary>
				public int CompareTo(global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs obj)
				{
					if (this == null)
					{
						return (obj == null) ? 0 : (-1);
					}
					if (obj != null)
					{
						global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs attributedWaitMs = this;
						global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs attributedWaitMs2 = obj;
						// The comparer is read before the comparison but used only in the NaN
						// fallback at the end.
						global::System.Collections.IComparer genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
						double num = attributedWaitMs.item;
						double num2 = attributedWaitMs2.item;
						if (num < num2)
						{
							return -1;
						}
						if (num > num2)
						{
							return 1;
						}
						// Every one of <, > and == is false when either side is NaN. This test
						// therefore lets only NaN pairs fall through: for example, NaN against 1.0
						// or NaN against NaN.
						if (num == num2)
						{
							return 0;
						}
						// The NaN case goes to F#'s generic comparison with the GenericComparer.
						// That library decides where NaN sorts relative to other values.
						return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer, num, num2);
					}
					return 1;
				}

				public int CompareTo(object obj)
				{
					return CompareTo((global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs)obj);
				}

				public int CompareTo(object obj, global::System.Collections.IComparer comp)
				{
					global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs attributedWaitMs = (global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs)obj;
					if (this == null)
					{
						return ((global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs)obj != null) ? (-1) : 0;
					}
					if ((global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs)obj != null)
					{
						global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs attributedWaitMs2 = this;
						global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs attributedWaitMs3 = attributedWaitMs;
						double num = attributedWaitMs2.item;
						double num2 = attributedWaitMs3.item;
						if (num < num2)
						{
							return -1;
						}
						if (num > num2)
						{
							return 1;
						}
						if (num == num2)
						{
							return 0;
						}
						// Unlike the typed overload, this one passes the caller's comp to the NaN
						// fallback. Where NaN lands can therefore depend on which comparer the
						// caller supplies.
						return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, num, num2);
					}
					return 1;
				}

				/// <summary>
				/// The double is hashed by F#'s generic hashing with the given comparer, and then
				/// the constant is added. Through the parameterless GetHashCode, the comparer is
				/// GenericEqualityComparer.
				/// </summary>
				public int GetHashCode(global::System.Collections.IEqualityComparer comp)
				{
					if (this != null)
					{
						int num = 0;
						global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs attributedWaitMs = this;
						num = 0;
						num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, attributedWaitMs.item) + ((num << 6) + (num >> 2)));
						return num;
					}
					return 0;
				}

				public override int GetHashCode()
				{
					return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
				}

				public bool Equals(global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs obj, global::System.Collections.IEqualityComparer comp)
				{
					if (this == null)
					{
						return obj == null;
					}
					if (obj != null)
					{
						global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs attributedWaitMs = this;
						global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs attributedWaitMs2 = obj;
						// Uses == alone, so two NaN payloads are unequal here. The typed Equals
						// below treats them as equal, and Equals(object, comp) follows this
						// overload's rule.
						return attributedWaitMs.item == attributedWaitMs2.item;
					}
					return false;
				}

				public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
				{
					global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs attributedWaitMs = this;
					global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs attributedWaitMs2 = obj as global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs;
					if (attributedWaitMs2 != null)
					{
						return attributedWaitMs.Equals(attributedWaitMs2, comp);
					}
					return false;
				}

				/// <summary>
				/// Equal payloads return true at once. Positive and negative zero count as equal
				/// because == treats them so.
				/// </summary>
				public bool Equals(global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs obj)
				{
					if (this == null)
					{
						return obj == null;
					}
					if (obj != null)
					{
						global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs attributedWaitMs = this;
						global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs attributedWaitMs2 = obj;
						double num = attributedWaitMs.item;
						double num2 = attributedWaitMs2.item;
						if (num == num2)
						{
							return true;
						}
						// `num != num` holds only for NaN. So when this item is NaN, the answer is
						// whether the other item is NaN too: NaN against NaN gives true, NaN
						// against 1.0 gives false.
						if (num != num)
						{
							return num2 != num2;
						}
						return false;
					}
					return false;
				}

				/// <summary>
				/// Routes through the typed Equals, so object-level equality treats two NaN
				/// payloads as equal. An AttributedWaitMs never equals another wrapper type, even
				/// with the same number.
				/// </summary>
				public override bool Equals(object obj)
				{
					global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs attributedWaitMs = obj as global::BraveBex.OperationAttributionModule.Types.AttributedWaitMs;
					if (attributedWaitMs != null)
					{
						return Equals(attributedWaitMs);
					}
					return false;
				}
			}

			/// <summary>
			/// Wraps one double with the same comparison, NaN and hashing rules as
			/// AttributedWaitMs. As a separate type, an instance of it never equals or casts to an
			/// AttributedWaitMs holding the same number.
			/// </summary>
			[global::System.Serializable]
			[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
			[global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
			[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)1)]
			public sealed class AttributedWaitWithinDurationMs : global::System.IEquatable<global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs>, global::System.IComparable, global::System.Collections.IStructuralComparable
			{
				/// <summary>
				/// Readonly and unchecked on entry, so NaN, infinities and negative values are all
				/// stored as given.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable(0)]
				internal readonly double item;

				[global::System.Diagnostics.CodeAnalysis.DynamicDependency((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes)1632, typeof(global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs))]
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				internal AttributedWaitWithinDurationMs(double item)
				{
					this.item = item;
				}

				[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)8, 0)]
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public static global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs NewAttributedWaitWithinDurationMs(double item)
				{
					return new global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs(item);
				}

				[global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 0, 0)]
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				public double Item
				{
					[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
					get
					{
						return item;
					}
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Diagnostics.DebuggerBrowsable(0)]
				public int Tag
				{
					[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
					get
					{
						return 0;
					}
				}

				[global::System.Runtime.CompilerServices.SpecialName]
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				internal object __DebugDisplay()
				{
					return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
				}

				public override string ToString()
				{
					return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
				}

				/// <summary>
				/// Same ordering as AttributedWaitMs. For example, 1.5 against 1.5 returns 0
				/// through the == test, and only NaN pairs reach the generic fallback.
				/// </summary>
				public int CompareTo(global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs obj)
				{
					if (this == null)
					{
						return (obj == null) ? 0 : (-1);
					}
					if (obj != null)
					{
						global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs attributedWaitWithinDurationMs = this;
						global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs attributedWaitWithinDurationMs2 = obj;
						global::System.Collections.IComparer genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
						double num = attributedWaitWithinDurationMs.item;
						double num2 = attributedWaitWithinDurationMs2.item;
						if (num < num2)
						{
							return -1;
						}
						if (num > num2)
						{
							return 1;
						}
						if (num == num2)
						{
							return 0;
						}
						// The fallback uses the GenericComparer read above, not any
						// caller-supplied comparer.
						return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer, num, num2);
					}
					return 1;
				}

				public int CompareTo(object obj)
				{
					return CompareTo((global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs)obj);
				}

				public int CompareTo(object obj, global::System.Collections.IComparer comp)
				{
					global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs attributedWaitWithinDurationMs = (global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs)obj;
					if (this == null)
					{
						return ((global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs)obj != null) ? (-1) : 0;
					}
					if ((global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs)obj != null)
					{
						global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs attributedWaitWithinDurationMs2 = this;
						global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs attributedWaitWithinDurationMs3 = attributedWaitWithinDurationMs;
						double num = attributedWaitWithinDurationMs2.item;
						double num2 = attributedWaitWithinDurationMs3.item;
						if (num < num2)
						{
							return -1;
						}
						if (num > num2)
						{
							return 1;
						}
						if (num == num2)
						{
							return 0;
						}
						// The fallback here receives the caller's comp, as in AttributedWaitMs, so
						// NaN ordering may vary with the comparer passed in.
						return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, num, num2);
					}
					return 1;
				}

				public int GetHashCode(global::System.Collections.IEqualityComparer comp)
				{
					if (this != null)
					{
						int num = 0;
						global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs attributedWaitWithinDurationMs = this;
						num = 0;
						// Same hash rule as AttributedWaitMs: the generic double hash under comp,
						// plus the fixed constant.
						num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, attributedWaitWithinDurationMs.item) + ((num << 6) + (num >> 2)));
						return num;
					}
					return 0;
				}

				public override int GetHashCode()
				{
					return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
				}

				public bool Equals(global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs obj, global::System.Collections.IEqualityComparer comp)
				{
					if (this == null)
					{
						return obj == null;
					}
					if (obj != null)
					{
						global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs attributedWaitWithinDurationMs = this;
						global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs attributedWaitWithinDurationMs2 = obj;
						// Plain ==, so NaN never equals NaN through this comparer-taking overload,
						// nor through Equals(object, comp) which calls it.
						return attributedWaitWithinDurationMs.item == attributedWaitWithinDurationMs2.item;
					}
					return false;
				}

				public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
				{
					global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs attributedWaitWithinDurationMs = this;
					global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs attributedWaitWithinDurationMs2 = obj as global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs;
					if (attributedWaitWithinDurationMs2 != null)
					{
						return attributedWaitWithinDurationMs.Equals(attributedWaitWithinDurationMs2, comp);
					}
					return false;
				}

				public bool Equals(global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs obj)
				{
					if (this == null)
					{
						return obj == null;
					}
					if (obj != null)
					{
						global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs attributedWaitWithinDurationMs = this;
						global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs attributedWaitWithinDurationMs2 = obj;
						// Unlike the overload above, a NaN payload equals another NaN payload
						// here, so the object Equals override and IEquatable callers see NaN as
						// equal to itself.
						double num = attributedWaitWithinDurationMs.item;
						double num2 = attributedWaitWithinDurationMs2.item;
						if (num == num2)
						{
							return true;
						}
						if (num != num)
						{
							return num2 != num2;
						}
						return false;
					}
					return false;
				}

				public override bool Equals(object obj)
				{
					global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs attributedWaitWithinDurationMs = obj as global::BraveBex.OperationAttributionModule.Types.AttributedWaitWithinDurationMs;
					if (attributedWaitWithinDurationMs != null)
					{
						return Equals(attributedWaitWithinDurationMs);
					}
					return false;
				}
			}
		}
	}
}
