/*
 * Removes one string column from the table named by StringTable.abb(-1636193193), which
 * ConfigureAccount maps.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Core.Migrations
{
    [DbContext(typeof(Renvato.RenvatoDbContext))]
    [Migration("20221030202038_UpdateAccount")]
    public sealed partial class UpdateAccount : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: StringTable.abb(-1636193214),
                table: StringTable.abb(-1636193193));
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rollback recreates the column as a required string, but its former values are gone,
            // so every row gets an empty string.
            migrationBuilder.AddColumn<string>(
                name: StringTable.abb(-1636193214),
                table: StringTable.abb(-1636193193),
                type: StringTable.abb(-1636193161),
                nullable: false,
                defaultValue: "");
        }
    }
}
