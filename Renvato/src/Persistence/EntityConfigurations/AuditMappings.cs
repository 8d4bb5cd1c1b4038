/*
 * Maps two entity shapes for Entity Framework Core: a row of three strings keyed on its first
 * string, and a record keyed on a Guid that is generated on insert. Each method writes only to the
 * builder it is handed, and takes every property name, column type and table name from
 * StringTable.abb by integer key.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Persistence.EntityConfigurations;

static class AuditMappings
{
    internal static class ShortStringEntityConfiguration
    {
        internal static void ConfigureShortStringEntity(EntityTypeBuilder r0)
        {
            // The property keys, primary key and table key match the three-string configurations
            // in ArchiveMappings, CounterMappings and LookupMappings.
            r0.Property<string>(StringTable.abb(-1636193181)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<string>(StringTable.abb(-1636193135)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<string>(StringTable.abb(-1636192917)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.HasKey(StringTable.abb(-1636193181));
            r0.ToTable(StringTable.abb(-1636193193));
        }
    }

    internal static class GuidRecordEntityConfiguration
    {
        internal static void ConfigureGuidRecordEntity(EntityTypeBuilder r0)
        {
            // The Guid key is generated on add, so new records saved with Guid.Empty receive a
            // fresh value from EF Core.
            r0.Property<Guid>(StringTable.abb(-1636193228)).IsRequired().ValueGeneratedOnAdd()
                .HasColumnType(StringTable.abb(-1636193161));
            r0.Property<string>(StringTable.abb(-1636193265)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<DateTime>(StringTable.abb(-1636193252)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<bool>(StringTable.abb(-1636193263)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<string>(StringTable.abb(-1636193039)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<int>(StringTable.abb(-1636193086)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            // Unlike the detailed variant in ArchiveMappings, this record has -1636193109 and
            // lacks -1636192838, -1636192857 and -1636192889.
            r0.Property<string>(StringTable.abb(-1636193109)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<string>(StringTable.abb(-1636193089)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.HasKey(StringTable.abb(-1636193228));
            r0.ToTable(StringTable.abb(-1636193102));
        }
    }
}
