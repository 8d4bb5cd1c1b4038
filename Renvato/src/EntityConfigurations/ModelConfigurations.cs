/*
 * Declares Entity Framework Core mappings for four entity types, one static method each. Each
 * method takes a non-generic EntityTypeBuilder, so every property name, column type and table name
 * comes from TextLookup.Get by integer key rather than from a literal. Each method marks every
 * property it declares as required and gives it one of two shared column types. It then sets a
 * single-column primary key and names the table. The methods share no state, so a caller can run
 * them in any order, handing each one the builder of the entity it describes.
 */
namespace EntityConfigurations;

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal static class ModelConfigurations
{
    internal static class DateTimeKeyedEntityConfiguration
    {
        /// <summary>
        /// Registers a DateTime property followed by eight int properties. The int columns all use
        /// column-type key -1947717625, the same key the Guid-keyed entity uses for its bool.
        /// </summary>
        internal static void ConfigureDateTimeKeyed(EntityTypeBuilder builder)
        {
            builder.Property<DateTime>(TextLookup.Get(-1947717384)).IsRequired().HasColumnType(TextLookup.Get(-1947717485));

            builder.Property<int>(TextLookup.Get(-1947717232)).IsRequired().HasColumnType(TextLookup.Get(-1947717625));

            builder.Property<int>(TextLookup.Get(-1947717188)).IsRequired().HasColumnType(TextLookup.Get(-1947717625));

            builder.Property<int>(TextLookup.Get(-1947717178)).IsRequired().HasColumnType(TextLookup.Get(-1947717625));

            builder.Property<int>(TextLookup.Get(-1947717161)).IsRequired().HasColumnType(TextLookup.Get(-1947717625));

            builder.Property<int>(TextLookup.Get(-1947717147)).IsRequired().HasColumnType(TextLookup.Get(-1947717625));

            builder.Property<int>(TextLookup.Get(-1947717134)).IsRequired().HasColumnType(TextLookup.Get(-1947717625));

            builder.Property<int>(TextLookup.Get(-1947717373)).IsRequired().HasColumnType(TextLookup.Get(-1947717625));

            builder.Property<int>(TextLookup.Get(-1947717359)).IsRequired().HasColumnType(TextLookup.Get(-1947717625));

            // The key reuses the name lookup of the DateTime property above, so the primary key is
            // that one column and no two rows can share a value there.
            builder.HasKey(new[] { TextLookup.Get(-1947717384) });
            builder.ToTable(TextLookup.Get(-1947717330));
        }
    }

    internal static class StringKeyedEntityConfiguration
    {
        /// <summary>
        /// A single required string property serves as the whole key, so this entity maps to a
        /// one-column table.
        /// </summary>
        internal static void ConfigureStringKeyed(EntityTypeBuilder builder)
        {
            builder.Property<string>(TextLookup.Get(-1947716988)).IsRequired().HasColumnType(TextLookup.Get(-1947717485));

            builder.HasKey(new[] { TextLookup.Get(-1947716988) });
            builder.ToTable(TextLookup.Get(-1947716962));
        }
    }

    internal static class ThreeStringColumnsEntityConfiguration
    {
        internal static void ConfigureThreeStringColumns(EntityTypeBuilder builder)
        {
            builder.Property<string>(TextLookup.Get(-1947717497)).IsRequired().HasColumnType(TextLookup.Get(-1947717485));

            builder.Property<string>(TextLookup.Get(-1947717515)).IsRequired().HasColumnType(TextLookup.Get(-1947717485));

            builder.Property<string>(TextLookup.Get(-1947717233)).IsRequired().HasColumnType(TextLookup.Get(-1947717485));

            // Only the first of the three string properties forms the key, so the other two may
            // repeat across rows.
            builder.HasKey(new[] { TextLookup.Get(-1947717497) });
            builder.ToTable(TextLookup.Get(-1947717453));
        }
    }

    internal static class GuidKeyedEntityConfiguration
    {
        internal static void ConfigureGuidKeyed(EntityTypeBuilder builder)
        {
            // ValueGeneratedOnAdd tells EF Core that this Guid key receives a value when the
            // entity is added, so callers need not assign it first.
            builder
                .Property<Guid>(TextLookup.Get(-1947717424))
                .IsRequired()
                .ValueGeneratedOnAdd()
                .HasColumnType(TextLookup.Get(-1947717485));

            builder.Property<string>(TextLookup.Get(-1947717397)).IsRequired().HasColumnType(TextLookup.Get(-1947717485));

            builder.Property<string>(TextLookup.Get(-1947717259)).IsRequired().HasColumnType(TextLookup.Get(-1947717485));

            // Uses the same name lookup as the DateTime-keyed entity's key, but here it is an
            // ordinary required column, not part of the key.
            builder.Property<DateTime>(TextLookup.Get(-1947717384)).IsRequired().HasColumnType(TextLookup.Get(-1947717485));

            builder.Property<string>(TextLookup.Get(-1947717282)).IsRequired().HasColumnType(TextLookup.Get(-1947717485));

            // The bool is stored with the same column-type key as the int columns.
            builder.Property<bool>(TextLookup.Get(-1947717387)).IsRequired().HasColumnType(TextLookup.Get(-1947717625));

            builder.Property<string>(TextLookup.Get(-1947717611)).IsRequired().HasColumnType(TextLookup.Get(-1947717485));

            builder.Property<int>(TextLookup.Get(-1947717594)).IsRequired().HasColumnType(TextLookup.Get(-1947717625));

            builder.Property<string>(TextLookup.Get(-1947717309)).IsRequired().HasColumnType(TextLookup.Get(-1947717485));

            builder.Property<string>(TextLookup.Get(-1947717541)).IsRequired().HasColumnType(TextLookup.Get(-1947717485));

            builder.Property<string>(TextLookup.Get(-1947717277)).IsRequired().HasColumnType(TextLookup.Get(-1947717485));

            // The generated Guid is the sole key, and the other ten properties are plain required
            // columns.
            builder.HasKey(new[] { TextLookup.Get(-1947717424) });
            builder.ToTable(TextLookup.Get(-1947717546));
        }
    }
}
