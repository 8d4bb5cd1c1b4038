/*
 * Defines the data types a hardware report is built from, each with F#-style structural equality,
 * ordering and hashing. Architecture is a union of four cases that carry no data; each case is a
 * cached instance told apart only by an integer tag. BatteryInfo holds four integer readings and
 * BootIntegrity holds two optional boot settings. In every type a null reference orders before any
 * instance, and the object-typed CompareTo casts its argument and then applies the same logic as
 * the typed overload. ToString and the debugger display both apply an F# printf format, fetched
 * through ResourceDecoder.LookupString, to the instance. The static helpers at the end compare
 * SystemInfo values for equality and order VkGpuInfo values field by field.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

#nullable enable

namespace Renvato;

public static partial class InfoTypes
{
	[global::System.Serializable]
	[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
	[global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}"), global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
	public sealed partial class Architecture : global::System.IEquatable<global::Renvato.InfoTypes.Architecture>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.InfoTypes.Architecture>, global::System.IComparable, global::System.Collections.IStructuralComparable
	{
		/// <summary>
		/// Case number of this instance. The four cached cases use 0 (X64), 1 (AppleSilicon), 2
		/// (Arm64) and 3 (Vm). Tag, the Is properties, ordering, equality and hashing read only
		/// this field, so any two instances with the same tag behave the same way.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		internal readonly int _tag;

		/// <summary>
		/// Shared instance returned by X64. The case properties hand out these four preallocated
		/// objects, so reading a case allocates nothing, and values taken from the same property
		/// are also the same reference.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		internal static readonly global::Renvato.InfoTypes.Architecture _unique_X64 = new global::Renvato.InfoTypes.Architecture(0);

		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		internal static readonly global::Renvato.InfoTypes.Architecture _unique_AppleSilicon = new global::Renvato.InfoTypes.Architecture(1);

		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		internal static readonly global::Renvato.InfoTypes.Architecture _unique_Arm64 = new global::Renvato.InfoTypes.Architecture(2);

		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		internal static readonly global::Renvato.InfoTypes.Architecture _unique_Vm = new global::Renvato.InfoTypes.Architecture(3);

		[global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.InfoTypes.Architecture))]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		internal Architecture(int _tag)
		{
			this._tag = _tag;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public static global::Renvato.InfoTypes.Architecture X64
		{
			[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
			get
			{
				return global::Renvato.InfoTypes.Architecture._unique_X64;
			}
		}

		/// <summary>
		/// The case tests go through Tag. IsX64 is therefore true for any instance whose tag is 0,
		/// not only for the cached X64 object.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool IsX64
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
			get
			{
				return this.Tag == 0;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public static global::Renvato.InfoTypes.Architecture AppleSilicon
		{
			[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
			get
			{
				return global::Renvato.InfoTypes.Architecture._unique_AppleSilicon;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool IsAppleSilicon
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
			get
			{
				return this.Tag == 1;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public static global::Renvato.InfoTypes.Architecture Arm64
		{
			[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
			get
			{
				return global::Renvato.InfoTypes.Architecture._unique_Arm64;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool IsArm64
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
			get
			{
				return this.Tag == 2;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public static global::Renvato.InfoTypes.Architecture Vm
		{
			[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 3)]
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
			get
			{
				return global::Renvato.InfoTypes.Architecture._unique_Vm;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool IsVm
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
			get
			{
				return this.Tag == 3;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public int Tag
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
			get
			{
				return this._tag;
			}
		}

		/// <summary>
		/// Target of the DebuggerDisplay attribute on the class, where the nq specifier drops the
		/// surrounding quotes. It builds an F# printf format from the string
		/// ResourceDecoder.LookupString returns for this key and applies that format to the
		/// instance. The debugger text therefore depends entirely on the looked-up format.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		internal object __DebugDisplay()
		{
			return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.InfoTypes.Architecture, string>>((global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.InfoTypes.Architecture, string>, global::Microsoft.FSharp.Core.Unit, string, string>)new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.InfoTypes.Architecture, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>(global::ResourceDecoder.LookupString(-1293242284))).Invoke(this);
		}

		/// <summary>
		/// Follows the same format-and-apply path as __DebugDisplay but with a different lookup
		/// key. The BatteryInfo and BootIntegrity ToString methods below pass this same key.
		/// </summary>
		public override string ToString()
		{
			return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.InfoTypes.Architecture, string>>((global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.InfoTypes.Architecture, string>, global::Microsoft.FSharp.Core.Unit, string, string>)new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.InfoTypes.Architecture, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.InfoTypes.Architecture>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
		}

		/// <summary>
		/// Orders by tag: X64 &lt; AppleSilicon &lt; Arm64 &lt; Vm, with null below every instance.
		/// The result is the raw tag difference, not a value limited to -1, 0 or 1. For example,
		/// X64 (0) against Vm (3) gives 0 - 3 = -3. For the cached tags 0 to 3 the subtraction
		/// stays small.
		/// </summary>
		public int CompareTo(global::Renvato.InfoTypes.Architecture obj)
		{
			global::Renvato.InfoTypes.Architecture obj2 = this;
			if (obj2 != null)
			{
				if (obj != null)
				{
					int num = obj2._tag;
					int num2 = obj._tag;
					if (num == num2)
					{
						return 0;
					}
					return num - num2;
				}
				return 1;
			}
			// Two null references compare as equal. A null this against a non-null instance gives
			// -1.
			if (obj != null)
			{
				return -1;
			}
			return 0;
		}

		/// <summary>
		/// The cast throws InvalidCastException when obj is some other type. A null obj passes the
		/// cast and compares as 1.
		/// </summary>
		public int CompareTo(object obj)
		{
			return this.CompareTo((global::Renvato.InfoTypes.Architecture)obj);
		}

		/// <summary>
		/// obj is cast before any null test, so an argument of the wrong type throws at once. The
		/// comparer is not consulted, because tags are plain ints, and the results match
		/// CompareTo(Architecture).
		/// </summary>
		public int CompareTo(object obj, global::System.Collections.IComparer comp)
		{
			global::Renvato.InfoTypes.Architecture other = (global::Renvato.InfoTypes.Architecture)obj;
			global::Renvato.InfoTypes.Architecture obj2 = this;
			if (obj2 != null)
			{
				if ((global::Renvato.InfoTypes.Architecture)obj != null)
				{
					int num = obj2._tag;
					int num2 = other._tag;
					if (num == num2)
					{
						return 0;
					}
					return num - num2;
				}
				return 1;
			}
			if ((global::Renvato.InfoTypes.Architecture)obj != null)
			{
				return -1;
			}
			return 0;
		}

		/// <summary>
		/// The hash is the tag itself, 0 to 3 for the cached cases. This agrees with Equals, which
		/// also looks only at the tag. comp is not used.
		/// </summary>
		public int GetHashCode(global::System.Collections.IEqualityComparer comp)
		{
			if (this != null)
			{
				return this._tag;
			}
			return 0;
		}

		/// <summary>
		/// Routes through the structural overload with F#'s GenericEqualityComparer. Because that
		/// overload ignores its comparer, both overloads give the same value.
		/// </summary>
		public sealed override int GetHashCode()
		{
			return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
		}

		/// <summary>
		/// True when both tags match. Two nulls count as equal, and null against an instance counts
		/// as unequal.
		/// </summary>
		public bool Equals(global::Renvato.InfoTypes.Architecture obj, global::System.Collections.IEqualityComparer comp)
		{
			global::Renvato.InfoTypes.Architecture obj2 = this;
			if (obj2 != null)
			{
				if (obj != null)
				{
					int num = this._tag;
					int num2 = obj._tag;
					return num == num2;
				}
				return false;
			}
			return !(obj != null);
		}

		/// <summary>
		/// The as-cast turns an argument of another type, or null, into null, so the method returns
		/// false before the typed overload runs. The object Equals override below follows the same
		/// pattern.
		/// </summary>
		public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
		{
			global::Renvato.InfoTypes.Architecture architecture = this;
			global::Renvato.InfoTypes.Architecture obj2 = obj as global::Renvato.InfoTypes.Architecture;
			if (obj2 != null)
			{
				return architecture.Equals(obj2, comp);
			}
			return false;
		}

		public bool Equals(global::Renvato.InfoTypes.Architecture obj)
		{
			if (this != null)
			{
				if (obj != null)
				{
					int num = this._tag;
					int num2 = obj._tag;
					return num == num2;
				}
				return false;
			}
			return !(obj != null);
		}

		public sealed override bool Equals(object obj)
		{
			global::Renvato.InfoTypes.Architecture obj2 = obj as global::Renvato.InfoTypes.Architecture;
			if (obj2 != null)
			{
				return this.Equals(obj2);
			}
			return false;
		}
	}

	/// <summary>
	/// Public code can only read the four readings, through get-only properties. The constructor
	/// stores them with no range or consistency check, so a percentage above 100, or a full
	/// capacity larger than the design capacity, is kept as given.
	/// </summary>
	[global::System.Serializable, global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
	public sealed class BatteryInfo : global::System.IEquatable<global::Renvato.InfoTypes.BatteryInfo>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.InfoTypes.BatteryInfo>, global::System.IComparable, global::System.Collections.IStructuralComparable
	{
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		internal int percentRemaining;

		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		internal int designCapacity;

		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		internal int fullCapacity;

		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		internal int cycleCount;

		[global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.InfoTypes.BatteryInfo))]
		public BatteryInfo(int percentRemaining, int designCapacity, int fullCapacity, int cycleCount)
		{
			this.percentRemaining = percentRemaining;
			this.designCapacity = designCapacity;
			this.fullCapacity = fullCapacity;
			this.cycleCount = cycleCount;
		}

		[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
		public int PercentRemaining
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
			get
			{
				return this.percentRemaining;
			}
		}

		[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
		public int DesignCapacity
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
			get
			{
				return this.designCapacity;
			}
		}

		[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
		public int FullCapacity
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
			get
			{
				return this.fullCapacity;
			}
		}

		[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
		public int CycleCount
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
			get
			{
				return this.cycleCount;
			}
		}

		/// <summary>
		/// Formats the record through the same lookup key as Architecture.ToString.
		/// </summary>
		public override string ToString()
		{
			return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.InfoTypes.BatteryInfo, string>>((global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.InfoTypes.BatteryInfo, string>, global::Microsoft.FSharp.Core.Unit, string, string>)new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.InfoTypes.BatteryInfo, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.InfoTypes.BatteryInfo>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
		}

		/// <summary>
		/// Null sorts before any record. When both records are present, the field-by-field order
		/// comes from InfoTypes.CompareBatteryInfo, which receives null as its third argument.
		/// </summary>
		public int CompareTo(global::Renvato.InfoTypes.BatteryInfo obj)
		{
			global::Renvato.InfoTypes.BatteryInfo obj2 = this;
			if (obj2 != null)
			{
				if (obj != null)
				{
					return global::Renvato.InfoTypes.CompareBatteryInfo(obj2, obj, null);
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
		/// A non-BatteryInfo argument makes the cast throw InvalidCastException. A null argument
		/// compares as 1.
		/// </summary>
		public int CompareTo(object obj)
		{
			return this.CompareTo((global::Renvato.InfoTypes.BatteryInfo)obj);
		}

		/// <summary>
		/// obj is cast once, before any null test, so a wrong type throws before anything is
		/// compared. Null handling matches the typed CompareTo, and the non-null case is ordered by
		/// CompareBatteryInfoWithComparer.
		/// </summary>
		public int CompareTo(object obj, global::System.Collections.IComparer comp)
		{
			global::Renvato.InfoTypes.BatteryInfo getFields = (global::Renvato.InfoTypes.BatteryInfo)obj;
			global::Renvato.InfoTypes.BatteryInfo obj2 = this;
			if (obj2 != null)
			{
				if ((global::Renvato.InfoTypes.BatteryInfo)obj != null)
				{
					return global::Renvato.InfoTypes.CompareBatteryInfoWithComparer(obj2, getFields, null);
				}
				return 1;
			}
			if ((global::Renvato.InfoTypes.BatteryInfo)obj != null)
			{
				return -1;
			}
			return 0;
		}

		/// <summary>
		/// Folds the four fields into one int, starting from 0, in the order cycleCount,
		/// fullCapacity, designCapacity, percentRemaining. Each step adds a fixed constant to the
		/// field plus the running value shifted left by 6 and right by 2. Every field that Equals
		/// compares feeds the hash, so equal records hash equally. comp is not used.
		/// </summary>
		public int GetHashCode(global::System.Collections.IEqualityComparer comp)
		{
			if (this != null)
			{
				int num = 0;
				// Worked first step: num is 0, so both shifts add nothing. A cycleCount of 5 gives
				// -1640531527 + 5 = -1640531522. Later steps can exceed the int range, and in the
				// default unchecked context they wrap around.
				num = -1640531527 + (this.cycleCount + (num << 6) + (num >> 2));
				num = -1640531527 + (this.fullCapacity + (num << 6) + (num >> 2));
				num = -1640531527 + (this.designCapacity + (num << 6) + (num >> 2));
				return -1640531527 + (this.percentRemaining + (num << 6) + (num >> 2));
			}
			return 0;
		}

		public sealed override int GetHashCode()
		{
			return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
		}

		/// <summary>
		/// Equal only when all four fields match. The fields are tested in declaration order, and
		/// the test stops at the first difference. Two null records are equal, and comp is not
		/// needed because every field is an int.
		/// </summary>
		public bool Equals(global::Renvato.InfoTypes.BatteryInfo obj, global::System.Collections.IEqualityComparer comp)
		{
			if (this != null)
			{
				if (obj != null)
				{
					if (this.percentRemaining == obj.percentRemaining)
					{
						if (this.designCapacity == obj.designCapacity)
						{
							if (this.fullCapacity == obj.fullCapacity)
							{
								return this.cycleCount == obj.cycleCount;
							}
							return false;
						}
						return false;
					}
					return false;
				}
				return false;
			}
			return !(obj != null);
		}

		public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
		{
			global::Renvato.InfoTypes.BatteryInfo batteryInfo = this;
			global::Renvato.InfoTypes.BatteryInfo obj2 = obj as global::Renvato.InfoTypes.BatteryInfo;
			if (obj2 != null)
			{
				return batteryInfo.Equals(obj2, comp);
			}
			return false;
		}

		/// <summary>
		/// Applies the same four-field test as the structural overload, without a comparer.
		/// </summary>
		public bool Equals(global::Renvato.InfoTypes.BatteryInfo obj)
		{
			if (this != null)
			{
				if (obj != null)
				{
					if (this.percentRemaining == obj.percentRemaining)
					{
						if (this.designCapacity == obj.designCapacity)
						{
							if (this.fullCapacity == obj.fullCapacity)
							{
								return this.cycleCount == obj.cycleCount;
							}
							return false;
						}
						return false;
					}
					return false;
				}
				return false;
			}
			return !(obj != null);
		}

		public sealed override bool Equals(object obj)
		{
			global::Renvato.InfoTypes.BatteryInfo obj2 = obj as global::Renvato.InfoTypes.BatteryInfo;
			if (obj2 != null)
			{
				return this.Equals(obj2);
			}
			return false;
		}
	}

	[global::System.Serializable, global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
	public sealed partial class BootIntegrity : global::System.IEquatable<global::Renvato.InfoTypes.BootIntegrity>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.InfoTypes.BootIntegrity>, global::System.IComparable, global::System.Collections.IStructuralComparable
	{
		/// <summary>
		/// Optional value. None and Some both take part in equality, ordering and hashing like any
		/// other value of the field.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		internal FSharpOption<global::Renvato.InfoTypes.BootMode> bootMode;

		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		internal FSharpOption<global::Renvato.InfoTypes.SecureBootState> secureBootState;

		[global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.InfoTypes.BootIntegrity))]
		public BootIntegrity(FSharpOption<global::Renvato.InfoTypes.BootMode> bootMode, FSharpOption<global::Renvato.InfoTypes.SecureBootState> secureBootState)
		{
			this.bootMode = bootMode;
			this.secureBootState = secureBootState;
		}

		[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
		public FSharpOption<global::Renvato.InfoTypes.BootMode> BootMode
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
			get
			{
				return this.bootMode;
			}
		}

		[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
		public FSharpOption<global::Renvato.InfoTypes.SecureBootState> SecureBootState
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
			get
			{
				return this.secureBootState;
			}
		}

		public override string ToString()
		{
			return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.InfoTypes.BootIntegrity, string>>((global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.InfoTypes.BootIntegrity, string>, global::Microsoft.FSharp.Core.Unit, string, string>)new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.InfoTypes.BootIntegrity, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.InfoTypes.BootIntegrity>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
		}

		/// <summary>
		/// Compares bootMode first and falls through to secureBootState only on a tie, using F#'s
		/// GenericComparer for both. Under F# generic comparison None sorts before Some, and two
		/// Some values compare by their contents. A null record sorts before any record.
		/// </summary>
		public int CompareTo(global::Renvato.InfoTypes.BootIntegrity obj)
		{
			global::Renvato.InfoTypes.BootIntegrity bootIntegrity = this;
			if (bootIntegrity != null)
			{
				if (obj != null)
				{
					int num = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<global::Renvato.InfoTypes.BootMode>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, bootIntegrity.bootMode, obj.bootMode);
					// A nonzero result is returned unchanged rather than reduced to -1 or 1, so
					// callers should test only its sign.
					if (num < 0)
					{
						return num;
					}
					if (num > 0)
					{
						return num;
					}
					return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<global::Renvato.InfoTypes.SecureBootState>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, bootIntegrity.secureBootState, obj.secureBootState);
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
			return this.CompareTo((global::Renvato.InfoTypes.BootIntegrity)obj);
		}

		/// <summary>
		/// Keeps the same field order as CompareTo(BootIntegrity), but hands the supplied comparer
		/// down to both option comparisons. A custom IComparer therefore decides how the inner
		/// values are ordered.
		/// </summary>
		public int CompareTo(object obj, global::System.Collections.IComparer comp)
		{
			global::Renvato.InfoTypes.BootIntegrity bootIntegrity = (global::Renvato.InfoTypes.BootIntegrity)obj;
			global::Renvato.InfoTypes.BootIntegrity bootIntegrity2 = this;
			if (bootIntegrity2 != null)
			{
				if ((global::Renvato.InfoTypes.BootIntegrity)obj != null)
				{
					int num = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<global::Renvato.InfoTypes.BootMode>>(comp, bootIntegrity2.bootMode, bootIntegrity.bootMode);
					if (num < 0)
					{
						return num;
					}
					if (num > 0)
					{
						return num;
					}
					return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<global::Renvato.InfoTypes.SecureBootState>>(comp, bootIntegrity2.secureBootState, bootIntegrity.secureBootState);
				}
				return 1;
			}
			if ((global::Renvato.InfoTypes.BootIntegrity)obj != null)
			{
				return -1;
			}
			return 0;
		}

		/// <summary>
		/// Hashes secureBootState first and then bootMode, both with the supplied comparer. The two
		/// results are mixed with the same constant-and-shift step as BatteryInfo. Both fields that
		/// Equals checks contribute, so records that are equal under a comparer give equal hashes
		/// under that comparer.
		/// </summary>
		public int GetHashCode(global::System.Collections.IEqualityComparer comp)
		{
			if (this != null)
			{
				int num = 0;
				num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<global::Renvato.InfoTypes.SecureBootState>>(comp, this.secureBootState) + (num << 6) + (num >> 2));
				return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<global::Renvato.InfoTypes.BootMode>>(comp, this.bootMode) + (num << 6) + (num >> 2));
			}
			return 0;
		}

		public sealed override int GetHashCode()
		{
			return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
		}

		/// <summary>
		/// Checks bootMode and then secureBootState with comp, stopping at the first mismatch. Two
		/// null records are equal, and a null record never equals a non-null one.
		/// </summary>
		public bool Equals(global::Renvato.InfoTypes.BootIntegrity obj, global::System.Collections.IEqualityComparer comp)
		{
			if (this != null)
			{
				if (obj != null)
				{
					if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<global::Renvato.InfoTypes.BootMode>>(comp, this.bootMode, obj.bootMode))
					{
						return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<global::Renvato.InfoTypes.SecureBootState>>(comp, this.secureBootState, obj.secureBootState);
					}
					return false;
				}
				return false;
			}
			return !(obj != null);
		}

		public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
		{
			global::Renvato.InfoTypes.BootIntegrity bootIntegrity = this;
			global::Renvato.InfoTypes.BootIntegrity obj2 = obj as global::Renvato.InfoTypes.BootIntegrity;
			if (obj2 != null)
			{
				return bootIntegrity.Equals(obj2, comp);
			}
			return false;
		}
	}

	/// <summary>
	/// Compares two SystemInfo values field by field and returns false at the first mismatch. The
	/// order is CpuThreadCount, CpuCoreCount, CpuProcessorCount, cpuTopology, CpuCacheLevels,
	/// CpuFeatures, MemorySize, MemoryType and MemoryTypeInferred. Options and lists are compared
	/// by content through F# generic equality. Neither argument is null-checked, so a null argument
	/// throws when its first field is read.
	/// </summary>
	internal static bool SystemInfoEquals(global::Renvato.InfoTypes.SystemInfo self, global::Renvato.InfoTypes.SystemInfo other, global::Microsoft.FSharp.Core.Unit unitVar)
	{
		if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(self.CpuThreadCount, other.CpuThreadCount))
		{
			if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(self.CpuCoreCount, other.CpuCoreCount))
			{
				if (self.CpuProcessorCount == other.CpuProcessorCount)
				{
					if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(self.cpuTopology, other.cpuTopology))
					{
						if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<FSharpList<global::Renvato.InfoTypes.CacheLevel>>>(self.CpuCacheLevels, other.CpuCacheLevels))
						{
							if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<global::Renvato.InfoTypes.CpuFeatures>>(self.CpuFeatures, other.CpuFeatures))
							{
								if (self.MemorySize == other.MemorySize)
								{
									if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(self.MemoryType, other.MemoryType))
									{
										if (self.MemoryTypeInferred == other.MemoryTypeInferred)
										{
											// Reached only when every CPU and memory field above
											// has matched. From here the answer comes entirely
											// from EqualsNetworkFieldsDirect.
											return global::Renvato.InfoTypes.EqualsNetworkFieldsDirect(self, other, null);
										}
										return false;
									}
									return false;
								}
								return false;
							}
							return false;
						}
						return false;
					}
					return false;
				}
				return false;
			}
			return false;
		}
		return false;
	}

	/// <summary>
	/// Orders VkGpuInfo lexicographically by memory, device_type, deviceIdentifier and then vendor_id, returning
	/// only -1, 0 or 1. The discarded GenericComparer reads have no effect, so the result matches
	/// CompareVkGpuInfo exactly.
	/// </summary>
	internal static int CompareVkGpuInfoGeneric(global::Renvato.InfoTypes.VkGpuInfo self, global::Renvato.InfoTypes.VkGpuInfo rhs, global::Microsoft.FSharp.Core.Unit unitVar)
	{
		_ = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
		long num = self.memory;
		long num2 = rhs.memory;
		// The sign is computed as (a > b) - (a < b) rather than by subtracting. Memory is a long,
		// and a difference narrowed to int could overflow or lose its sign. For memory 8 against 4
		// this gives 1 - 0 = 1, and the method returns at once.
		int num3 = ((num > num2) ? 1 : 0) - ((num < num2) ? 1 : 0);
		if (num3 < 0)
		{
			return num3;
		}
		if (num3 > 0)
		{
			return num3;
		}
		_ = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
		int num4 = self.device_type;
		int num5 = rhs.device_type;
		// device_type decides only when memory is equal. For example, 2 against 1 gives 1, and the
		// later keys are never read.
		int num6 = ((num4 > num5) ? 1 : 0) - ((num4 < num5) ? 1 : 0);
		if (num6 < 0)
		{
			return num6;
		}
		if (num6 > 0)
		{
			return num6;
		}
		_ = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
		int num7 = self.deviceIdentifier;
		int num8 = rhs.deviceIdentifier;
		int num9 = ((num7 > num8) ? 1 : 0) - ((num7 < num8) ? 1 : 0);
		if (num9 < 0)
		{
			return num9;
		}
		if (num9 > 0)
		{
			return num9;
		}
		_ = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
		int num10 = self.vendor_id;
		int num11 = rhs.vendor_id;
		return ((num10 > num11) ? 1 : 0) - ((num10 < num11) ? 1 : 0);
	}

	/// <summary>
	/// Applies the same four-key ordering as CompareVkGpuInfoGeneric and returns only -1, 0 or 1.
	/// Two entries with equal memory and device_type 1 against 3 yield -1 at the second key. There
	/// is no null check, so both arguments must be non-null.
	/// </summary>
	internal static int CompareVkGpuInfo(global::Renvato.InfoTypes.VkGpuInfo self, global::Renvato.InfoTypes.VkGpuInfo objTemp, global::Microsoft.FSharp.Core.Unit unitVar)
	{
		long num = self.memory;
		long num2 = objTemp.memory;
		int num3 = ((num > num2) ? 1 : 0) - ((num < num2) ? 1 : 0);
		if (num3 < 0)
		{
			return num3;
		}
		if (num3 > 0)
		{
			return num3;
		}
		int num4 = self.device_type;
		int num5 = objTemp.device_type;
		int num6 = ((num4 > num5) ? 1 : 0) - ((num4 < num5) ? 1 : 0);
		if (num6 < 0)
		{
			return num6;
		}
		if (num6 > 0)
		{
			return num6;
		}
		int num7 = self.deviceIdentifier;
		int num8 = objTemp.deviceIdentifier;
		// deviceIdentifier breaks a tie in both memory and device_type, using the same
		// overflow-free sign form.
		int num9 = ((num7 > num8) ? 1 : 0) - ((num7 < num8) ? 1 : 0);
		if (num9 < 0)
		{
			return num9;
		}
		if (num9 > 0)
		{
			return num9;
		}
		// vendor_id is the last tie-breaker, so two entries equal in all four keys compare as 0.
		int num10 = self.vendor_id;
		int num11 = objTemp.vendor_id;
		return ((num10 > num11) ? 1 : 0) - ((num10 < num11) ? 1 : 0);
	}
}
