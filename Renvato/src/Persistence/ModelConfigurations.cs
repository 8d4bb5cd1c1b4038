/*
 * Maps four entity shapes to relational tables through Entity Framework Core's string-based
 * EntityTypeBuilder, with one static Configure method per shape. Each method declares its
 * properties by name with a fixed CLR type, marks every one required, assigns a column type, then
 * sets a single-property primary key and a table name. All property names, column types and table
 * names come from StringLookup.abe, so the model relies on each lookup returning the same text on
 * every call. The methods share no state and do not call one another; each expects a builder for
 * an entity whose properties match the names it resolves.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.FSharp.Core;


namespace Persistence {
/// <summary>
/// Holds the four configuration classes; it declares no members of its own.
/// </summary>
internal static class ModelConfigurations {
/// <summary>
/// The same attribute set appears on all four nested classes and carries F# compilation metadata;
/// Configure never reads it.
/// </summary>
[global::System.Serializable]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
[global::System.Runtime.CompilerServices.SpecialName]
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
internal static class DateKeyedConfiguration {
  /// <summary>
  /// Configures an entity with a DateTime property and eight int properties, all required. The
  /// DateTime name lookup is also configured in GuidKeyedConfiguration, so both tables get a column
  /// with that name and CLR type.
  /// </summary>
  internal static void Configure(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder) {
    // The DateTime column uses the same column-type lookup that the string and Guid columns use
    // elsewhere in this class, so editing that lookup changes all of them at once.
    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder.Property<global::System.DateTime>(StringLookup.abe(-740873971)).IsRequired(true), StringLookup.abe(-740873882));
    // This int property and the seven after it all pass the same column-type lookup, which the
    // bool column in GuidKeyedConfiguration also uses; changing it alters all nine columns.
    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(builder.Property<int>(StringLookup.abe(-740874139)).IsRequired(true), StringLookup.abe(-740873742));
    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(builder.Property<int>(StringLookup.abe(-740874167)).IsRequired(true), StringLookup.abe(-740873742));
    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(builder.Property<int>(StringLookup.abe(-740874189)).IsRequired(true), StringLookup.abe(-740873742));
    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(builder.Property<int>(StringLookup.abe(-740874206)).IsRequired(true), StringLookup.abe(-740873742));
    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(builder.Property<int>(StringLookup.abe(-740874224)).IsRequired(true), StringLookup.abe(-740873742));
    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(builder.Property<int>(StringLookup.abe(-740874233)).IsRequired(true), StringLookup.abe(-740873742));
    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(builder.Property<int>(StringLookup.abe(-740873994)).IsRequired(true), StringLookup.abe(-740873742));
    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(builder.Property<int>(StringLookup.abe(-740874012)).IsRequired(true), StringLookup.abe(-740873742));
    // The key reuses the DateTime property declared first, so the table holds at most one row per
    // distinct value of it. Renaming that property means changing both lookups together.
    builder.HasKey(new string[] { StringLookup.abe(-740873971) });
    global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(builder, StringLookup.abe(-740874021));
  }
}

[global::System.Serializable]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
[global::System.Runtime.CompilerServices.SpecialName]
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
internal static class StringKeyedConfiguration {
  /// <summary>
  /// Configures the smallest shape, a single required string property that serves as the entity's
  /// primary key.
  /// </summary>
  internal static void Configure(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder) {
    // Uses the same column-type lookup as the DateTime and Guid columns.
    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder.Property<string>(StringLookup.abe(-740873359)).IsRequired(true), StringLookup.abe(-740873882));
    // A single-element array gives a one-column key, so duplicate string values cannot be stored.
    builder.HasKey(new string[] { StringLookup.abe(-740873359) });
    global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(builder, StringLookup.abe(-740873365));
  }
}

[global::System.Serializable]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
[global::System.Runtime.CompilerServices.SpecialName]
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
internal static class StringColumnsConfiguration {
  /// <summary>
  /// Configures an entity with three required string properties, all sharing one column-type
  /// lookup.
  /// </summary>
  internal static void Configure(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder) {
    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder.Property<string>(StringLookup.abe(-740873870)).IsRequired(true), StringLookup.abe(-740873882));
    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder.Property<string>(StringLookup.abe(-740873856)).IsRequired(true), StringLookup.abe(-740873882));
    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder.Property<string>(StringLookup.abe(-740874118)).IsRequired(true), StringLookup.abe(-740873882));
    // Only the first string forms the key; the other two may repeat across rows.
    builder.HasKey(new string[] { StringLookup.abe(-740873870) });
    global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(builder, StringLookup.abe(-740873914));
  }
}

[global::System.Serializable]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
[global::System.Runtime.CompilerServices.SpecialName]
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
internal static class GuidKeyedConfiguration {
  /// <summary>
  /// Configures the widest entity: a Guid key plus ten other required properties, of which seven
  /// are strings, one is a DateTime, one a bool and one an int.
  /// </summary>
  internal static void Configure(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder) {
    // ValueGeneratedOnAdd lets EF Core supply the Guid on insert when the entity still holds the
    // default value, so callers need not assign it. HasKey below points at this same property.
    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(builder.Property<global::System.Guid>(StringLookup.abe(-740873947)).IsRequired(true).ValueGeneratedOnAdd(), StringLookup.abe(-740873882));
    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder.Property<string>(StringLookup.abe(-740873954)).IsRequired(true), StringLookup.abe(-740873882));
    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder.Property<string>(StringLookup.abe(-740874112)).IsRequired(true), StringLookup.abe(-740873882));
    // Same name lookup and type as the key of DateKeyedConfiguration, but here it is an ordinary
    // required column, so values may repeat.
    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder.Property<global::System.DateTime>(StringLookup.abe(-740873971)).IsRequired(true), StringLookup.abe(-740873882));
    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder.Property<string>(StringLookup.abe(-740874069)).IsRequired(true), StringLookup.abe(-740873882));
    // The bool column takes the same column-type lookup as every int column here and in
    // DateKeyedConfiguration.
    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(builder.Property<bool>(StringLookup.abe(-740873984)).IsRequired(true), StringLookup.abe(-740873742));
    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder.Property<string>(StringLookup.abe(-740873760)).IsRequired(true), StringLookup.abe(-740873882));
    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(builder.Property<int>(StringLookup.abe(-740873773)).IsRequired(true), StringLookup.abe(-740873742));
    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder.Property<string>(StringLookup.abe(-740874058)).IsRequired(true), StringLookup.abe(-740873882));
    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder.Property<string>(StringLookup.abe(-740873810)).IsRequired(true), StringLookup.abe(-740873882));
    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder.Property<string>(StringLookup.abe(-740874090)).IsRequired(true), StringLookup.abe(-740873882));
    // Without this call EF Core would look for a key by convention; naming the Guid property
    // explicitly keeps the key tied to the generated value.
    builder.HasKey(new string[] { StringLookup.abe(-740873947) });
    // The table name comes from its own lookup, separate from those of the other three shapes.
    global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(builder, StringLookup.abe(-740873821));
  }
}
}
}
