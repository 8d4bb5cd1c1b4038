/*
 * Adds a required string column to the table named by StringTable.abb(-1636193102), the table
 * ConfigureResult maps, and drops that column on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Core.Migrations
{
    [DbContext(typeof(Renvato.RenvatoDbContext))]
    [Migration("20221212043245_AddTestSource")]
    public sealed class AddTestSource : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The empty-string default gives rows already in the table a value for the
            // non-nullable column.
            migrationBuilder.AddColumn<string>(
                name: StringTable.abb(-1636192857),
                table: StringTable.abb(-1636193102),
                type: StringTable.abb(-1636193161),
                nullable: false,
                defaultValue: "");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: StringTable.abb(-1636192857),
                table: StringTable.abb(-1636193102));
        }
    }
}
