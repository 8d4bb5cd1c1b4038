/*
 * Loads test cases that are embedded as manifest resources in an assembly, and defines immutable
 * record types for those tests and for category data with optional localized strings.
 * LoadIncludedTests reads the resource names, keeps those with a looked-up suffix and maps each
 * through ResourceToTestMapper to an optional IncludedTest. It then drops the None results and
 * removes any test whose JSON content IsJsonFlagSet reports as flagged. Each record type
 * implements F# structural equality, hashing and ordering over its fields in declaration order,
 * with ordinal string comparison. Every literal string used here comes from
 * ResourceDecoder.LookupString by integer key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

namespace Renvato.ExternalTests
{
	[Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Module)]
	public static partial class Included
	{
		/// <summary>
		/// Read again on every access rather than cached in a field, so it returns whatever
		/// AssemblyHost.ExecutingAssembly gives at that moment. LoadIncludedTests enumerates this
		/// assembly's manifest resource names.
		/// </summary>
		[Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
		internal static global::System.Reflection.Assembly TestAssembly
		{
			get
			{
				return AssemblyHost.ExecutingAssembly;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		internal static string ResourcePrefix()
		{
			// Nothing is stored in this method, so each call makes a fresh LookupString call with
			// the same key.
			return ResourceDecoder.LookupString(-1293416379);
		}

		/// <summary>
		/// Returns true only when the text parses as a JSON object, the looked-up path selects a
		/// token, and that token's text equals the looked-up value exactly. Every failure gives
		/// false: no match, a JSON array or scalar at top level, malformed text, or any other
		/// exception during parsing or selection. A caller therefore cannot tell "not flagged"
		/// apart from "unreadable".
		/// </summary>
		internal static bool IsJsonFlagSet(string resultJson)
		{
			bool returnValue;
			try
			{
				var obj = global::Newtonsoft.Json.Linq.JObject.Parse(resultJson);
				// SelectToken evaluates the looked-up string as a JSON path. It returns null when
				// nothing matches, and it throws when the path matches more than one token; the
				// catch below turns that throw into false.
				global::Newtonsoft.Json.Linq.JToken matchesToken = obj.SelectToken(ResourceDecoder.LookupString(-1293415546));
				
				if (matchesToken == null)
				{
					returnValue = false;
				}
				else
				{
					// For a plain JValue, ToString yields the bare value without JSON quotes. An
					// object or array yields its indented JSON text. The comparison is ordinal and
					// case-sensitive, so only an exact textual match counts as set.
					returnValue = string.Equals(matchesToken.ToString(), ResourceDecoder.LookupString(-1293264093));
				}
			}
			catch (Exception)
			{
				returnValue = false;
			}

			return returnValue;
		}

		public static global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.ExternalTests.Included.IncludedTest> LoadIncludedTests()
		{
			// Read from the innermost call outward. Resource names are filtered by suffix, then
			// Choose maps each one to an option and keeps only the Some results, the array becomes
			// an F# list, and ActiveTestFilter drops flagged tests. Resource order is kept
			// throughout. An assembly with no matching resources yields an empty list, not null.
			return Microsoft.FSharp.Collections.ListModule.Filter<Included.IncludedTest>(
				Included.ActiveTestFilter.Instance,
				Microsoft.FSharp.Collections.ArrayModule.ToList<Included.IncludedTest>(
					Microsoft.FSharp.Collections.ArrayModule.Choose<string, Included.IncludedTest>(
						Included.ResourceToTestMapper.Instance,
						Microsoft.FSharp.Collections.ArrayModule.Filter<string>(
							Included.ResourceSuffixFilter.Instance,
							Included.TestAssembly.GetManifestResourceNames()
							)
						)
					)
				);
		}

		/// <summary>
		/// Orders categories field by field: id, then display name, icon, description and finally
		/// the localization option. The first nonzero ordinal result is returned unchanged. For
		/// example, ids "B" and "a" return a negative value at once, because 'B' (0x42) precedes
		/// 'a' (0x61). The unit argument is never read.
		/// </summary>
		internal static int CompareCategories(Included.CategoryDefinition left, Included.CategoryDefinition right, global::Microsoft.FSharp.Core.Unit unit)
		{
			int tmp_Comparison1;
			// CompareOrdinal sorts a null string before any non-null one and treats two nulls as
			// equal, so null fields need no guard here.
			tmp_Comparison1 = string.CompareOrdinal(left.categoryId, right.categoryId);
			if (tmp_Comparison1 < 0)
			{
				return tmp_Comparison1;
			}
			else
			{
				if (tmp_Comparison1 > 0)
				{
					return tmp_Comparison1;
				}
			}
			int tmp_Comparison2;
			tmp_Comparison2 = string.CompareOrdinal(left.displayName, right.displayName);
			if (tmp_Comparison2 < 0)
			{
				return tmp_Comparison2;
			}
			else
			{
				if (tmp_Comparison2 > 0)
				{
					return tmp_Comparison2;
				}
			}
			int tmp_Comparison3;
			tmp_Comparison3 = string.CompareOrdinal(left.iconName, right.iconName);
			if (tmp_Comparison3 < 0)
			{
				return tmp_Comparison3;
			}
			else
			{
				if (tmp_Comparison3 > 0)
				{
					return tmp_Comparison3;
				}
			}
			int tmp_Comparison4;
			tmp_Comparison4 = string.CompareOrdinal(left.categoryDescription, right.categoryDescription);
			if (tmp_Comparison4 < 0)
			{
				return tmp_Comparison4;
			}
			else
			{
				if (tmp_Comparison4 > 0)
				{
					return tmp_Comparison4;
				}
			}

			// Reached only when all four strings are ordinal-equal. F# generic comparison handles
			// the option: None is represented as null and sorts before Some, and two maps compare
			// structurally by their entries.
			return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<Microsoft.FSharp.Collections.FSharpMap<string, Included.LocalizedCategoryStrings>>>(
				Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer,
				left.localizationMap,
				right.localizationMap
				);
		}

		/// <summary>
		/// Same field order as CompareCategories, but the supplied comparer is used only for the
		/// localization option. The four string fields are always compared ordinally, whatever
		/// comparer the caller supplies.
		/// </summary>
		internal static int CompareCategoriesWithComparer(System.Collections.IComparer comparer, Included.CategoryDefinition left, Included.CategoryDefinition right, Microsoft.FSharp.Core.Unit unit)
		{
			int tmp_Comparison1;
			tmp_Comparison1 = string.CompareOrdinal(left.categoryId, right.categoryId);

			if (tmp_Comparison1 < 0)
			{
				return tmp_Comparison1;
			}
			else
			{
				if (tmp_Comparison1 > 0)
				{
					return tmp_Comparison1;
				}
			}

			int tmp_Comparison2;
			tmp_Comparison2 = string.CompareOrdinal(left.displayName, right.displayName);

			if (tmp_Comparison2 < 0)
			{
				return tmp_Comparison2;
			}
			else
			{
				if (tmp_Comparison2 > 0)
				{
					return tmp_Comparison2;
				}
			}

			int tmp_Comparison3;
			tmp_Comparison3 = string.CompareOrdinal(left.iconName, right.iconName);

			if (tmp_Comparison3 < 0)
			{
				return tmp_Comparison3;
			}
			else
			{
				if (tmp_Comparison3 > 0)
				{

					return tmp_Comparison3;
				}
			}

			int tmp_Comparison4;
			tmp_Comparison4 = string.CompareOrdinal(left.categoryDescription, right.categoryDescription);

			if (tmp_Comparison4 < 0)
			{
				return tmp_Comparison4;
			}
			else
			{
				if (tmp_Comparison4 > 0)
				{
					return tmp_Comparison4;
				}
			}

			// The caller's comparer flows into the map and LocalizedCategoryStrings comparisons
			// nested inside the option.
			return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<Microsoft.FSharp.Collections.FSharpMap<string, Included.LocalizedCategoryStrings>>>(
				comparer,
				left.localizationMap,
				right.localizationMap
				);
		}

		/// <summary>
		/// A record holding only an array of category definitions. Its equality, hash and ordering
		/// all delegate to F# generic operations on the array, so two instances are equal when
		/// their arrays match structurally, not by reference.
		/// </summary>
		[Serializable]
		[Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
		public sealed class CategoriesFile : global::System.IEquatable<Included.CategoriesFile>, global::System.Collections.IStructuralEquatable, global::System.IComparable<Included.CategoriesFile>, global::System.IComparable, global::System.Collections.IStructuralComparable
		{
			/// <summary>
			/// Keeps this type's public and non-public fields and properties from being trimmed
			/// away when the constructor is kept, so reflection-based readers still find them.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Included.CategoriesFile))]
			public CategoriesFile(Included.CategoryDefinition[] categories)
			{
				// Stores the caller's array reference as is. If the caller later changes an
				// element, this record's equality and hash change with it.
				categoryArray = categories;
			}

			/// <summary>
			/// Hidden from the debugger so that only the categories property appears in watch
			/// windows.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal Included.CategoryDefinition[] categoryArray;

			[global::Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
			public Included.CategoryDefinition[] categories
			{
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
				get
				{
					return categoryArray;
				}
			}

			public override string ToString()
			{
				// The F# printf format comes from a lookup and is applied to this instance; the
				// output text depends entirely on that looked-up format.
				return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(
					new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<Included.CategoriesFile, string>, Microsoft.FSharp.Core.Unit, string, string, Included.CategoriesFile>(
						ResourceDecoder.LookupString(-1293266506)
						)
					)
					.Invoke(this);
			}

			/// <summary>
			/// A null argument sorts after this instance, returning 1. Otherwise the arrays are
			/// compared with F# generic comparison using the default generic comparer.
			/// </summary>
			public int CompareTo(Included.CategoriesFile obj)
			{
				if (this is null)
				{
					if (obj is null)
					{
						return 0;
					}
					return -1;
				}
				else
				{
					if (obj is null)
					{
						return 1;
					}
				}

				return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Included.CategoryDefinition[]>(
					Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer,
					categoryArray,
					obj.categoryArray
					);
			}

			public int CompareTo(object obj)
			{
				// The cast throws InvalidCastException for any object that is not a
				// CategoriesFile. A null argument passes the cast and yields 1.
				return CompareTo((Included.CategoriesFile)obj);
			}

			/// <summary>
			/// Does the same null handling as the typed overload, but hands the caller's comparer
			/// down into the array comparison, which reaches the categories' comparer-aware path.
			/// </summary>
			public int CompareTo(object obj, System.Collections.IComparer comp)
			{
				Included.CategoriesFile tmp = (Included.CategoriesFile)obj;
				if (this is null)
				{
					if ((Included.CategoriesFile)obj is null)
					{
						return 0;
					}
					return -1;
				}
				else
				{
					if ((Included.CategoriesFile)obj is null)
					{
						return 1;
					}
				}

				return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Included.CategoryDefinition[]>(
					comp,
					categoryArray,
					tmp.categoryArray
					);
			}

			public int GetHashCode(global::System.Collections.IEqualityComparer comp)
			{
				if (this is null)
				{
					return 0;
				}

				int h = 0;
				// Because h starts at 0, the shift terms contribute nothing, and the result is
				// just -1640531527 plus the array's structural hash. For example, an array hash of
				// 5 gives -1640531522. Arithmetic is unchecked, so overflow wraps instead of
				// throwing.
				h = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Included.CategoryDefinition[]>(comp, categoryArray) + ((h << 6) + (h >> 2));
				return h;
			}

			public sealed override int GetHashCode()
			{
				// Routes through the comparer overload with F#'s default equality comparer, so
				// this hash stays consistent with Equals.
				return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
			}

			public bool Equals(Included.CategoriesFile obj, global::System.Collections.IEqualityComparer comp)
			{
				if (this is null)
					return (obj is null);

				if (obj is null)
					return false;

				// F# generic equality on arrays compares length and then each element with the
				// supplied comparer.
				return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Included.CategoryDefinition[]>(comp, categoryArray, obj.categoryArray);
			}

			public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
			{
				Included.CategoriesFile tmp;
				// An argument that is null or of another type fails the as-cast and returns false
				// without throwing.
				return !(((tmp = (obj as Included.CategoriesFile)) is null)) && Equals(tmp, comp);
			}

			public bool Equals(Included.CategoriesFile obj)
			{
				if (this is null)
				{
					return obj is null;
				}

				if (!(obj is null))
				{
					// Uses F# equivalence-relation semantics, under which a value always equals
					// itself. The comparer overload above instead follows whatever comparer it is
					// given.
					return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Included.CategoryDefinition[]>(
						categoryArray,
						obj.categoryArray
						);
				}

				return false;
			}

			public sealed override bool Equals(object obj)
			{
				Included.CategoriesFile tmp;

				return !(((tmp = (obj as Included.CategoriesFile)) is null)) && Equals(tmp);
			}
		}

		/// <summary>
		/// A record of one category: id, display name, icon, description, and an optional map from
		/// a string key to localized strings. Ordering goes through the shared CompareCategories
		/// helpers, while equality and hashing are written inline over the same five fields.
		/// </summary>
		[Serializable]
		[Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
		public sealed class CategoryDefinition : global::System.IEquatable<Included.CategoryDefinition>, global::System.Collections.IStructuralEquatable, global::System.IComparable<Included.CategoryDefinition>, global::System.IComparable, global::System.Collections.IStructuralComparable
		{
			[global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Included.CategoryDefinition))]
			public CategoryDefinition(
				string id,
				string display_name,
				string icon,
				string description,
				Microsoft.FSharp.Core.FSharpOption<Microsoft.FSharp.Collections.FSharpMap<string, Included.LocalizedCategoryStrings>> localization
				)
			{
				categoryId = id;
				displayName = display_name;
				iconName = icon;
				categoryDescription = description;
				localizationMap = localization;
			}

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal string categoryId;

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal string displayName;

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal string iconName;

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal string categoryDescription;

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal Microsoft.FSharp.Core.FSharpOption<Microsoft.FSharp.Collections.FSharpMap<string, Included.LocalizedCategoryStrings>> localizationMap;

			[global::Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
			public string id
			{
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
				get
				{
					return categoryId;
				}
			}

			[global::Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
			public string display_name
			{
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
				get
				{
					return displayName;
				}
			}

			[global::Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
			public string icon
			{
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
				get
				{
					return iconName;
				}
			}

			[global::Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
			public string description
			{
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
				get
				{
					return categoryDescription;
				}
			}

			[global::Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
			public Microsoft.FSharp.Core.FSharpOption<Microsoft.FSharp.Collections.FSharpMap<string, Included.LocalizedCategoryStrings>> localization
			{
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
				get
				{
					return localizationMap;
				}
			}

			public override string ToString()
			{
				return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(
					new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<Included.CategoryDefinition, string>, Microsoft.FSharp.Core.Unit, string, string, Included.CategoryDefinition>(
						ResourceDecoder.LookupString(-1293266506)
						)
					)
					.Invoke(this);
			}

			/// <summary>
			/// After the null checks, defers to CompareCategories so both compare paths share one
			/// field order. The null passed for the unit parameter is never read.
			/// </summary>
			public int CompareTo(Included.CategoryDefinition obj)
			{
				if (this is null)
				{
					if (obj is null)
					{
						return 0;
					}

					return -1;
				}
				else
				{
					if (obj is null)
					{
						return 1;
					}
				}

				return Included.CompareCategories(this, obj, null);
			}

			public int CompareTo(object obj)
			{
				// Any object that is not a CategoryDefinition throws InvalidCastException at the
				// cast; null yields 1.
				return CompareTo((Included.CategoryDefinition)obj);
			}

			public int CompareTo(object obj, System.Collections.IComparer comp)
			{
				Included.CategoryDefinition tmp = (Included.CategoryDefinition)obj;
				if (this is null)
				{
					if ((Included.CategoryDefinition)obj is null)
					{
						return 0;
					}

					return -1;
				}
				else
				{
					if ((Included.CategoryDefinition)obj is null)
					{
						return 1;
					}
				}

				// The comparer goes only to the localization comparison inside
				// CompareCategoriesWithComparer.
				return Included.CompareCategoriesWithComparer(comp, this, tmp, null);
			}

			public int GetHashCode(global::System.Collections.IEqualityComparer comp)
			{
				if (this is null)
				{
					return 0;
				}

				int h = 0;
				// Fields are folded in reverse declaration order: localization first, id last.
				// Each step adds -1640531527, the field hash, and h shifted left by 6 plus h
				// shifted right by 2. Null strings contribute 0, so a category whose fields are
				// all null still gets a nonzero hash.
				h = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<Microsoft.FSharp.Collections.FSharpMap<string, Included.LocalizedCategoryStrings>>>(comp, localizationMap) + ((h << 6) + (h >> 2));
				// String fields use their own GetHashCode whatever comp is; only the localization
				// option hashes through comp.
				h = -1640531527 + (((categoryDescription != null) ? categoryDescription.GetHashCode() : 0) + ((h << 6) + (h >> 2)));
				h = -1640531527 + (((iconName != null) ? iconName.GetHashCode() : 0) + ((h << 6) + (h >> 2)));
				h = -1640531527 + (((displayName != null) ? displayName.GetHashCode() : 0) + ((h << 6) + (h >> 2)));
				h = -1640531527 + (((categoryId != null) ? categoryId.GetHashCode() : 0) + ((h << 6) + (h >> 2)));
				return h;
			}

			public sealed override int GetHashCode()
			{
				return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
			}

			/// <summary>
			/// Compares the four strings with ordinal string.Equals in declaration order and
			/// returns false at the first mismatch. Only then does it compare the localization
			/// option with the supplied comparer.
			/// </summary>
			public bool Equals(Included.CategoryDefinition obj, global::System.Collections.IEqualityComparer comp)
			{
				if (this is null)
				{
					return obj is null;
				}

				if (!(obj is null))
				{
					if (!string.Equals(categoryId, obj.categoryId))
					{
						return false;
					}

					if (!string.Equals(displayName, obj.displayName))
					{
						return false;
					}

					if (!string.Equals(iconName, obj.iconName))
					{
						return false;
					}

					if (!string.Equals(categoryDescription, obj.categoryDescription))
					{
						return false;
					}

					// Two None values, both null, are equal. Two Some maps are equal when they
					// hold the same keys with equal LocalizedCategoryStrings values.
					if (!Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<Microsoft.FSharp.Collections.FSharpMap<string, Included.LocalizedCategoryStrings>>>(comp, localizationMap, obj.localizationMap))
					{
						return false;
					}

					return true;
				}

				return false;
			}

			public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
			{
				Included.CategoryDefinition tmp;
				return !(((tmp = (obj as Included.CategoryDefinition)) is null)) && Equals(tmp, comp);
			}

			/// <summary>
			/// Matches the comparer overload field for field, but checks localization with
			/// equivalence-relation generic equality instead of a caller comparer.
			/// </summary>
			public bool Equals(Included.CategoryDefinition obj)
			{
				if (this is null)
				{
					return obj is null;
				}

				if (!(obj is null))
				{
					if (!string.Equals(categoryId, obj.categoryId))
					{
						return false;
					}

					if (!string.Equals(displayName, obj.displayName))
					{
						return false;
					}

					if (!string.Equals(iconName, obj.iconName))
					{
						return false;
					}

					if (!string.Equals(categoryDescription, obj.categoryDescription))
					{
						return false;
					}

					if (!Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<Microsoft.FSharp.Collections.FSharpMap<string, Included.LocalizedCategoryStrings>>>(localizationMap, obj.localizationMap))
					{
						return false;
					}

					return true;
				}

				return false;
			}

			public sealed override bool Equals(object obj)
			{
				Included.CategoryDefinition tmp;

				return !(((tmp = (obj as Included.CategoryDefinition)) is null)) && Equals(tmp);
			}
		}

		/// <summary>
		/// A loaded test: group, name and text content. LoadIncludedTests receives these from
		/// ResourceToTestMapper, and ActiveTestFilter passes the content to IsJsonFlagSet to decide
		/// whether the test is kept.
		/// </summary>
		[Serializable]
		[Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
		public sealed class IncludedTest : global::System.IEquatable<Included.IncludedTest>, global::System.Collections.IStructuralEquatable, global::System.IComparable<Included.IncludedTest>, global::System.IComparable, global::System.Collections.IStructuralComparable
		{
			[global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Included.IncludedTest))]
			public IncludedTest(string group, string name, string text)
			{
				testGroup = group;
				testName = name;
				content = text;
			}

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal string testGroup;

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal string testName;

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal string content;

			[global::Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
			public string TestGroup
			{
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
				get
				{
					return testGroup;
				}
			}

			[global::Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
			public string TestName
			{
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
				get
				{
					return testName;
				}
			}

			[global::Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
			public string Content
			{
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
				get
				{
					return content;
				}
			}

			public override string ToString()
			{
				return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(
					new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<Included.IncludedTest, string>, Microsoft.FSharp.Core.Unit, string, string, Included.IncludedTest>(
						ResourceDecoder.LookupString(-1293266506)
						)
					)
					.Invoke(this);
			}

			/// <summary>
			/// Orders by group, then name, then content, all ordinal. For example, ("g","a","x")
			/// against ("g","b","") returns negative at the name step, so the content is never
			/// looked at.
			/// </summary>
			public int CompareTo(Included.IncludedTest obj)
			{
				if (this is null)
				{
					if (obj is null)
					{
						return 0;
					}

					return -1;
				}
				else
				{
					if (obj is null)
					{
						return 1;
					}
				}

				int tmp_Comparison1;
				tmp_Comparison1 = string.CompareOrdinal(testGroup, obj.testGroup);
				if (tmp_Comparison1 < 0)
				{
					return tmp_Comparison1;
				}
				else
				{
					if (tmp_Comparison1 > 0)
					{
						return tmp_Comparison1;
					}
				}

				int tmp_Comparison2;
				tmp_Comparison2 = string.CompareOrdinal(testName, obj.testName);
				if (tmp_Comparison2 < 0)
				{
					return tmp_Comparison2;
				}
				else
				{
					if (tmp_Comparison2 > 0)
					{
						return tmp_Comparison2;
					}
				}

				// Returned directly, so 0 means all three strings are ordinal-equal. This agrees
				// with Equals.
				return string.CompareOrdinal(content, obj.content);
			}

			public int CompareTo(object obj)
			{
				// Any object of another type throws InvalidCastException at the cast; null yields
				// 1.
				return CompareTo((Included.IncludedTest)obj);
			}

			/// <summary>
			/// Uses the same ordinal string order as the typed overload; no field here needs the
			/// supplied comparer.
			/// </summary>
			public int CompareTo(object obj, System.Collections.IComparer comp)
			{
				Included.IncludedTest tmp = (Included.IncludedTest)obj;
				if (this is null)
				{
					if ((Included.IncludedTest)obj is null)
					{
						return 0;
					}

					return -1;
				}
				else
				{
					if ((Included.IncludedTest)obj is null)
					{
						return 1;
					}
				}

				int tmp_Comparison1;
				tmp_Comparison1 = string.CompareOrdinal(testGroup, tmp.testGroup);

				if (tmp_Comparison1 < 0)
				{
					return tmp_Comparison1;
				}
				else
				{
					if (tmp_Comparison1 > 0)
					{
						return tmp_Comparison1;
					}
				}

				int tmp_Comparison2;
				tmp_Comparison2 = string.CompareOrdinal(testName, tmp.testName);

				if (tmp_Comparison2 < 0)
				{
					return tmp_Comparison2;
				}
				else
				{
					if (tmp_Comparison2 > 0)
					{
						return tmp_Comparison2;
					}
				}

				return string.CompareOrdinal(content, tmp.content);
			}

			public int GetHashCode(global::System.Collections.IEqualityComparer comp)
			{
				if (this is null)
				{
					return 0;
				}

				int h = 0;
				// Folds content, then name, then group. When all three are null, the first step
				// gives h = -1640531527, and later steps mix that value through the shifts.
				h = -1640531527 + (((content != null) ? content.GetHashCode() : 0) + ((h << 6) + (h >> 2)));
				h = -1640531527 + (((testName != null) ? testName.GetHashCode() : 0) + ((h << 6) + (h >> 2)));
				h = -1640531527 + (((testGroup != null) ? testGroup.GetHashCode() : 0) + ((h << 6) + (h >> 2)));
				return h;
			}

			public sealed override int GetHashCode()
			{
				return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
			}

			/// <summary>
			/// Three nested ordinal string.Equals checks on group, name and content. Any mismatch
			/// returns false at once, and true needs all three to match.
			/// </summary>
			public bool EqualsWithComparer(Included.IncludedTest obj, System.Collections.IEqualityComparer comp)
			{
				if (this is null)
				{
					return obj is null;
				}

				if (!(obj is null))
				{
					if (string.Equals(this.testGroup, obj.testGroup))
					{
						if (string.Equals(this.testName, obj.testName))
						{
							if (string.Equals(this.content, obj.content))
							{
								return true;
							}

							return false;
						}

						return false;
					}

					return false;
				}

				return false;
			}

			public bool Equals(object obj, System.Collections.IEqualityComparer comp)
			{
				Included.IncludedTest tmp;

				// A null argument or one of another type returns false; otherwise
				// EqualsWithComparer decides.
				return !((tmp = (obj as Included.IncludedTest)) is null) && EqualsWithComparer(tmp, comp);
			}

			/// <summary>
			/// Follows the same group, name, content order as EqualsWithComparer, so the two
			/// overloads always agree.
			/// </summary>
			public bool Equals(Included.IncludedTest obj)
			{
				if (this is null)
				{
					return obj is null;
				}

				if (!(obj is null))
				{
					if (string.Equals(testGroup, obj.testGroup))
					{
						if (string.Equals(testName, obj.testName))
						{
							if (string.Equals(content, obj.content))
							{
								return true;
							}

							return false;
						}

						return false;
					}

					return false;
				}

				return false;
			}

			public sealed override bool Equals(object obj)
			{
				Included.IncludedTest tmp;
				return !((tmp = (obj as Included.IncludedTest)) is null) && Equals(tmp);
			}
		}

		/// <summary>
		/// Optional localized display name and description for one category, with each None stored
		/// as null. Ordering, hashing and equality all go through F# generic operations on the two
		/// options.
		/// </summary>
		[Serializable]
		[Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
		public sealed class LocalizedCategoryStrings : global::System.IEquatable<Included.LocalizedCategoryStrings>, global::System.Collections.IStructuralEquatable, global::System.IComparable<Included.LocalizedCategoryStrings>, global::System.IComparable, global::System.Collections.IStructuralComparable
		{
			[global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Included.LocalizedCategoryStrings))]
			public LocalizedCategoryStrings(Microsoft.FSharp.Core.FSharpOption<string> display_name, Microsoft.FSharp.Core.FSharpOption<string> description)
			{
				localizedDisplayName = display_name;
				localizedDescription = description;
			}

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal Microsoft.FSharp.Core.FSharpOption<string> localizedDisplayName;

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal Microsoft.FSharp.Core.FSharpOption<string> localizedDescription;

			[global::Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
			public Microsoft.FSharp.Core.FSharpOption<string> display_name
			{
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
				get
				{
					return localizedDisplayName;
				}
			}

			[global::Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
			public Microsoft.FSharp.Core.FSharpOption<string> description
			{
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
				get
				{
					return localizedDescription;
				}
			}

			public override string ToString()
			{
				return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(
					new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<Included.LocalizedCategoryStrings, string>, Microsoft.FSharp.Core.Unit, string, string, Included.LocalizedCategoryStrings>(
						ResourceDecoder.LookupString(-1293266506)
						)
					)
					.Invoke(this);
			}

			public int CompareTo(Included.LocalizedCategoryStrings obj)
			{
				if (this is null)
				{
					if (obj is null)
					{
						return 0;
					}

					return -1;
				}
				else
				{
					if (obj is null)
					{
						return 1;
					}
				}

				int tmp_Comparison1;
				// F# generic comparison sorts None before Some and compares two Some strings
				// ordinally. For example, None against Some "x" is negative, and the description
				// is then never compared.
				tmp_Comparison1 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(
					Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer,
					localizedDisplayName,
					obj.localizedDisplayName
					);

				if (tmp_Comparison1 < 0)
				{
					return tmp_Comparison1;
				}
				else
				{
					if (tmp_Comparison1 > 0)
					{
						return tmp_Comparison1;
					}
				}

				// Reached only when both display names are equal, including both None.
				return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(
					Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer,
					localizedDescription,
					obj.localizedDescription
					);
			}

			public int CompareTo(object obj)
			{
				// Any object of another type throws InvalidCastException at the cast; null yields
				// 1.
				return CompareTo((Included.LocalizedCategoryStrings)obj);
			}

			public int CompareTo(object obj, System.Collections.IComparer comp)
			{
				Included.LocalizedCategoryStrings tmp = (Included.LocalizedCategoryStrings)obj;
				if (this is null)
				{
					if ((Included.LocalizedCategoryStrings)obj is null)
					{
						return 0;
					}

					return -1;
				}
				else
				{
					if ((Included.LocalizedCategoryStrings)obj is null)
					{
						return 1;
					}
				}

				int tmp_Comparison1;
				// The caller's comparer is applied to both option fields, in the same order as the
				// typed overload.
				tmp_Comparison1 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(
					comp,
					localizedDisplayName,
					tmp.localizedDisplayName
					);

				if (tmp_Comparison1 < 0)
				{
					return tmp_Comparison1;
				}
				else
				{
					if (tmp_Comparison1 > 0)
					{
						return tmp_Comparison1;
					}
				}

				return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(
					comp,
					localizedDescription,
					tmp.localizedDescription
					);
			}

			public int GetHashCode(global::System.Collections.IEqualityComparer comp)
			{
				if (this is null)
				{
					return 0;
				}

				int h = 0;
				// Hashes the description first and the display name second, each through comp. Two
				// None fields still give a nonzero result because the constant is added at each
				// step.
				h = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, localizedDescription) + ((h << 6) + (h >> 2));
				h = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, localizedDisplayName) + ((h << 6) + (h >> 2));
				return h;
			}

			public sealed override int GetHashCode()
			{
				return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
			}

			public bool Equals(Included.LocalizedCategoryStrings obj, global::System.Collections.IEqualityComparer comp)
			{
				if (this is null)
				{
					return obj is null;
				}

				if (!(obj is null))
				{
					// The display name is checked first; a mismatch there returns false before the
					// description is looked at.
					if (!Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(
						comp,
						localizedDisplayName,
						obj.localizedDisplayName
						))
					{
						return false;
					}

					return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(
						comp,
						localizedDescription,
						obj.localizedDescription
						);
				}

				return false;
			}

			public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
			{
				Included.LocalizedCategoryStrings tmp;

				return !(((tmp = (obj as Included.LocalizedCategoryStrings)) is null)) && Equals(tmp, comp);
			}

			public bool Equals(Included.LocalizedCategoryStrings obj)
			{
				if (this is null)
				{
					return obj is null;
				}

				if (!(obj is null))
				{
					// Equivalence-relation equality: None equals None, and Some values compare by
					// string content.
					if (!Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(localizedDisplayName, obj.localizedDisplayName))
					{
						return false;
					}

					return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(localizedDescription, obj.localizedDescription);
				}

				return false;
			}

			public sealed override bool Equals(object obj)
			{
				Included.LocalizedCategoryStrings tmp;

				return !(((tmp = (obj as Included.LocalizedCategoryStrings)) is null)) && Equals(tmp);
			}
		}

		/// <summary>
		/// A stateless predicate that is true for any category whose id differs from a looked-up
		/// string, the same key IsJsonFlagSet uses for its match value. The single static Instance
		/// can be shared because the predicate holds no state.
		/// </summary>
		[Serializable]
		internal sealed class CategoryIdFilter : Microsoft.FSharp.Core.FSharpFunc<Included.CategoryDefinition, bool>
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal CategoryIdFilter()
			{
			}

			internal static readonly Included.CategoryIdFilter Instance = new Included.CategoryIdFilter();

			public override bool Invoke(Included.CategoryDefinition cat)
			{
				// The static string.Equals accepts a null id and returns false for it, so a
				// category with a null id passes this predicate.
				return !string.Equals(cat.categoryId, ResourceDecoder.LookupString(-1293264093));
			}
		}

		/// <summary>
		/// A predicate that keeps a manifest resource name only when it ends with a looked-up
		/// suffix. LoadIncludedTests applies it before any resource is mapped.
		/// </summary>
		[Serializable]
		internal sealed class ResourceSuffixFilter : Microsoft.FSharp.Core.FSharpFunc<string, bool>
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal ResourceSuffixFilter()
			{
			}

			internal static readonly Included.ResourceSuffixFilter Instance = new Included.ResourceSuffixFilter();

			public override bool Invoke(string n)
			{
				// With a single string argument, EndsWith compares using the current culture
				// rather than ordinally, so the match may depend on the culture the process runs
				// under.
				return n.EndsWith(ResourceDecoder.LookupString(-1293200852));
			}
		}

		[Serializable]
		internal sealed partial class ResourceToTestMapper : Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpOption<Included.IncludedTest>>
		{
			/// <summary>
			/// Maps a resource name to an optional IncludedTest. ArrayModule.Choose in
			/// LoadIncludedTests keeps each Some result and discards each None, so a name this
			/// mapper rejects is skipped rather than failing the load.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal ResourceToTestMapper()
			{
			}
			internal static readonly Included.ResourceToTestMapper Instance = new Included.ResourceToTestMapper();
		}

		/// <summary>
		/// Keeps a test only when IsJsonFlagSet returns false for its content. Because that check
		/// returns false for text that fails to parse, tests with non-JSON content are kept.
		/// </summary>
		[Serializable]
		internal sealed class ActiveTestFilter : Microsoft.FSharp.Core.FSharpFunc<Included.IncludedTest, bool>
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal ActiveTestFilter()
			{
			}
			internal static readonly Included.ActiveTestFilter Instance = new Included.ActiveTestFilter();

			public override bool Invoke(Included.IncludedTest t)
			{
				// The content field is read directly, so a null content reaches IsJsonFlagSet,
				// whose catch returns false and keeps the test.
				return !Included.IsJsonFlagSet(t.content);
			}
		}
	}
}
