/*
 * Maps four Entity Framework Core entity types through the non-generic EntityTypeBuilder, one
 * nested static class per entity. Each Configure declares required properties with explicit column
 * types, then a single-column primary key, then the table name. Every property name, column type
 * and table name is looked up through StringTable.tv by number, and a number is reused wherever
 * the same name or type is needed. Callers pass each Configure the builder of the entity it
 * describes.
 */
namespace Persistence
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    using System;
    using System.Runtime.InteropServices;

    internal static class EntityConfigurations
    {
        [System.Serializable, StructLayout(LayoutKind.Auto)]
        internal static class IntegerRecordConfiguration
        {
            /// <summary>
            /// Declares one DateTime property and eight int properties, all required, then keys the
            /// entity on the DateTime and names its table.
            /// </summary>
            internal static void Configure(EntityTypeBuilder a)
            {
                // The DateTime property uses lookup 147921723 for its column type, the same one
                // the string properties in this file use; the ints all share 147921839.
                a.Property<System.DateTime>(StringTable.tv(147921744)).IsRequired().HasColumnType(StringTable.tv(147921723));
                a.Property<int>(StringTable.tv(147921464)).IsRequired().HasColumnType(StringTable.tv(147921839));
                a.Property<int>(StringTable.tv(147921428)).IsRequired().HasColumnType(StringTable.tv(147921839));
                a.Property<int>(StringTable.tv(147921518)).IsRequired().HasColumnType(StringTable.tv(147921839));
                a.Property<int>(StringTable.tv(147921535)).IsRequired().HasColumnType(StringTable.tv(147921839));
                a.Property<int>(StringTable.tv(147921485)).IsRequired().HasColumnType(StringTable.tv(147921839));
                a.Property<int>(StringTable.tv(147921498)).IsRequired().HasColumnType(StringTable.tv(147921839));
                a.Property<int>(StringTable.tv(147921579)).IsRequired().HasColumnType(StringTable.tv(147921839));
                a.Property<int>(StringTable.tv(147921593)).IsRequired().HasColumnType(StringTable.tv(147921839));
                // The key names the DateTime property declared above by passing the same lookup
                // number, so key and property resolve to one member.
                a.HasKey(new System.String[]
                {
                    StringTable.tv(147921744)
                });
                // ToTable is called in static form, which is the same as a.ToTable(...); it comes
                // from the relational extensions, so it needs a relational provider.
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(a, StringTable.tv(147921542));
            }
        }

        [System.Serializable, StructLayout(LayoutKind.Auto)]
        internal static class StringKeyConfiguration
        {
            /// <summary>
            /// Smallest mapping here: a single required string that is both the only property and
            /// the primary key.
            /// </summary>
            internal static void Configure(EntityTypeBuilder a)
            {
                a.Property<string>(StringTable.tv(147921196)).IsRequired().HasColumnType(StringTable.tv(147921723));
                a.HasKey(new System.String[]
                {
                    StringTable.tv(147921196)
                });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(a, StringTable.tv(147921206));
            }
        }

        [System.Serializable, StructLayout(LayoutKind.Auto)]
        internal static class TextRecordConfiguration
        {
            /// <summary>
            /// Three required strings, all with column type 147921723; the first one declared is
            /// the key.
            /// </summary>
            internal static void Configure(EntityTypeBuilder a)
            {
                a.Property<string>(StringTable.tv(147921711)).IsRequired().HasColumnType(StringTable.tv(147921723));
                a.Property<string>(StringTable.tv(147921885)).IsRequired().HasColumnType(StringTable.tv(147921723));
                a.Property<string>(StringTable.tv(147921447)).IsRequired().HasColumnType(StringTable.tv(147921723));
                a.HasKey(new System.String[]
                {
                    StringTable.tv(147921711)
                });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(a, StringTable.tv(147921691));
            }
        }

        [System.Serializable, StructLayout(LayoutKind.Auto)]
        internal static class GuidRecordConfiguration
        {
            /// <summary>
            /// Largest mapping here: a Guid key plus string, DateTime, bool and int columns, all
            /// required.
            /// </summary>
            internal static void Configure(EntityTypeBuilder a)
            {
                // ValueGeneratedOnAdd lets EF supply the Guid when an entity is added without one
                // set. The key is also marked required and typed with the string column type
                // lookup.
                a.Property<System.Guid>(StringTable.tv(147921784)).IsRequired().ValueGeneratedOnAdd().HasColumnType(StringTable.tv(147921723));
                a.Property<string>(StringTable.tv(147921731)).IsRequired().HasColumnType(StringTable.tv(147921723));
                a.Property<string>(StringTable.tv(147921629)).IsRequired().HasColumnType(StringTable.tv(147921723));
                // Lookup 147921744 is also the DateTime key name in IntegerRecordConfiguration, so
                // both entities declare a property under that name.
                a.Property<System.DateTime>(StringTable.tv(147921744)).IsRequired().HasColumnType(StringTable.tv(147921723));
                a.Property<string>(StringTable.tv(147921654)).IsRequired().HasColumnType(StringTable.tv(147921723));
                // The bool takes column type 147921839, the same lookup used for the int columns.
                a.Property<bool>(StringTable.tv(147921757)).IsRequired().HasColumnType(StringTable.tv(147921839));
                a.Property<string>(StringTable.tv(147921853)).IsRequired().HasColumnType(StringTable.tv(147921723));
                a.Property<int>(StringTable.tv(147921806)).IsRequired().HasColumnType(StringTable.tv(147921839));
                a.Property<string>(StringTable.tv(147921643)).IsRequired().HasColumnType(StringTable.tv(147921723));
                a.Property<string>(StringTable.tv(147921907)).IsRequired().HasColumnType(StringTable.tv(147921723));
                a.Property<string>(StringTable.tv(147921611)).IsRequired().HasColumnType(StringTable.tv(147921723));
                a.HasKey(new System.String[]
                {
                    StringTable.tv(147921784)
                });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(a, StringTable.tv(147921918));
            }
        }
    }
}
