/*
 * Maps four entity shapes to tables through string-named properties, keys and column types taken
 * from StringTable.abb, using one static method per shape that takes an EntityTypeBuilder. Each
 * method declares required properties with column types, then sets the key to one of those
 * properties and names the table. These table and column names match the ones the migrations
 * create, drop and rename, so a change here needs a matching migration.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Persistence.EntityConfigurations
{
    internal static class EntityModelBuilders
    {
        internal static class SensorLogConfiguration
        {
            internal static void ConfigureSensorLog(EntityTypeBuilder builder)
            {
                // This DateTime property is also the table's primary key, so two log entries with
                // the same timestamp value cannot both be stored.
                builder.Property<DateTime>(StringTable.abb(-1636193252)).IsRequired(true).HasColumnType(StringTable.abb(-1636193161));
                // The eight int properties all use the column type from
                // StringTable.abb(-1636193053).
                builder.Property<int>(StringTable.abb(-1636192908)).IsRequired(true).HasColumnType(StringTable.abb(-1636193053));
                builder.Property<int>(StringTable.abb(-1636192936)).IsRequired(true).HasColumnType(StringTable.abb(-1636193053));
                builder.Property<int>(StringTable.abb(-1636192990)).IsRequired(true).HasColumnType(StringTable.abb(-1636193053));
                builder.Property<int>(StringTable.abb(-1636192973)).IsRequired(true).HasColumnType(StringTable.abb(-1636193053));
                builder.Property<int>(StringTable.abb(-1636193023)).IsRequired(true).HasColumnType(StringTable.abb(-1636193053));
                builder.Property<int>(StringTable.abb(-1636193002)).IsRequired(true).HasColumnType(StringTable.abb(-1636193053));
                builder.Property<int>(StringTable.abb(-1636192793)).IsRequired(true).HasColumnType(StringTable.abb(-1636193053));
                builder.Property<int>(StringTable.abb(-1636192779)).IsRequired(true).HasColumnType(StringTable.abb(-1636193053));
                builder.HasKey(StringTable.abb(-1636193252));
                builder.ToTable(StringTable.abb(-1636192822));
            }
        }

        internal static class StoreConfiguration
        {
            internal static void ConfigureStore(EntityTypeBuilder builder)
            {
                // The single string property is both the only column and the key, so each row
                // holds nothing but a unique value.
                builder.Property<string>(StringTable.abb(-1636192672)).IsRequired(true).HasColumnType(StringTable.abb(-1636193161));
                builder.HasKey(StringTable.abb(-1636192672));
                builder.ToTable(StringTable.abb(-1636192646));
            }
        }

        internal static class AccountConfiguration
        {
            internal static void ConfigureAccount(EntityTypeBuilder builder)
            {
                // This property is the key; the other two are the columns that UpdateJwt adds.
                builder.Property<string>(StringTable.abb(-1636193181)).IsRequired(true).HasColumnType(StringTable.abb(-1636193161));
                builder.Property<string>(StringTable.abb(-1636193135)).IsRequired(true).HasColumnType(StringTable.abb(-1636193161));
                builder.Property<string>(StringTable.abb(-1636192917)).IsRequired(true).HasColumnType(StringTable.abb(-1636193161));
                builder.HasKey(StringTable.abb(-1636193181));
                builder.ToTable(StringTable.abb(-1636193193));
            }
        }

        internal static class ResultConfiguration
        {
            internal static void ConfigureResult(EntityTypeBuilder builder)
            {
                // The Guid key is generated on add, so callers need not set it, and it is stored
                // with the same column type as the string properties.
                builder.Property<Guid>(StringTable.abb(-1636193228)).IsRequired(true).ValueGeneratedOnAdd().HasColumnType(StringTable.abb(-1636193161));
                builder.Property<string>(StringTable.abb(-1636193265)).IsRequired(true).HasColumnType(StringTable.abb(-1636193161));
                // This column and three later string columns come from AddCustomName,
                // AddGroupResults and AddTestSource, each of which fills existing rows with an
                // empty string.
                builder.Property<string>(StringTable.abb(-1636192879)).IsRequired(true).HasColumnType(StringTable.abb(-1636193161));
                // Shares its property name with the sensor log key, but here it is an ordinary
                // column.
                builder.Property<DateTime>(StringTable.abb(-1636193252)).IsRequired(true).HasColumnType(StringTable.abb(-1636193161));
                builder.Property<string>(StringTable.abb(-1636192838)).IsRequired(true).HasColumnType(StringTable.abb(-1636193161));
                builder.Property<bool>(StringTable.abb(-1636193263)).IsRequired(true).HasColumnType(StringTable.abb(-1636193053));
                builder.Property<string>(StringTable.abb(-1636193039)).IsRequired(true).HasColumnType(StringTable.abb(-1636193161));
                builder.Property<int>(StringTable.abb(-1636193086)).IsRequired(true).HasColumnType(StringTable.abb(-1636193053));
                builder.Property<string>(StringTable.abb(-1636192857)).IsRequired(true).HasColumnType(StringTable.abb(-1636193161));
                builder.Property<string>(StringTable.abb(-1636193089)).IsRequired(true).HasColumnType(StringTable.abb(-1636193161));
                builder.Property<string>(StringTable.abb(-1636192889)).IsRequired(true).HasColumnType(StringTable.abb(-1636193161));
                builder.HasKey(StringTable.abb(-1636193228));
                builder.ToTable(StringTable.abb(-1636193102));
            }
        }
    }
}
