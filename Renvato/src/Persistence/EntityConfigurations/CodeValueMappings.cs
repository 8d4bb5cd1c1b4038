/*
 * Configures two entity shapes: a row of two required strings keyed on the first, and a Guid-keyed
 * record whose property set matches the one in AuditMappings. Names and store types come from
 * StringTable.abb by integer key, and each method changes only the builder passed to it.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Persistence.EntityConfigurations;

static class CodeValueMappings
{
    internal static class CodeValueEntityConfiguration
    {
        internal static void ConfigureCodeValueEntity(EntityTypeBuilder r0)
        {
            r0.Property<string>(StringTable.abb(-1636193181)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            // Only two properties are declared here, yet the key and table keys match the
            // three-string mappings elsewhere. Those mappings use -1636193135 and -1636192917 for
            // their other properties, not -1636193208.
            r0.Property<string>(StringTable.abb(-1636193208)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.HasKey(StringTable.abb(-1636193181));
            r0.ToTable(StringTable.abb(-1636193193));
        }
    }

    internal static class CodeGuidRecordEntityConfiguration
    {
        internal static void ConfigureCodeGuidRecordEntity(EntityTypeBuilder r0)
        {
            // The property keys match ConfigureGuidRecordEntity in AuditMappings one for one.
            r0.Property<Guid>(StringTable.abb(-1636193228)).IsRequired().ValueGeneratedOnAdd()
                .HasColumnType(StringTable.abb(-1636193161));
            r0.Property<string>(StringTable.abb(-1636193265)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<DateTime>(StringTable.abb(-1636193252)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<bool>(StringTable.abb(-1636193263)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<string>(StringTable.abb(-1636193039)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<int>(StringTable.abb(-1636193086)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            // -1636193109 is present here, as in the AuditMappings and CounterMappings record
            // variants.
            r0.Property<string>(StringTable.abb(-1636193109)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<string>(StringTable.abb(-1636193089)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.HasKey(StringTable.abb(-1636193228));
            r0.ToTable(StringTable.abb(-1636193102));
        }
    }
}
